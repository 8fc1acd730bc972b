/*
 * Runs the third tutorial board. Start builds a fixed 4x4 grid of tiles with preset values, then
 * finger tracking grows a path through neighbouring tiles using the vincles adjacency table. The
 * path, the grid and the drawn connections live in static lists, so the static
 * RemoveOrDeselectTiles can reach them without an instance; Start must run first because it
 * creates those lists. Each accepted tile gets a connector from CreateConnection, and stepping
 * back one tile undoes it through CanRemoveLastTileSelection and RemovibleFromIfPossibleSelection.
 * RemoveOrDeselectTiles ends a path, and with counter 3 it also schedules the next tutorial scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Grid_tutorial_3 : MonoBehaviour
{

    public Text t;
    /// <summary>
    /// Base delay in seconds for leaving the scene; ChangeSceneWithDelay waits twice this before
    /// the fade and three times this before the load.
    /// </summary>
    public float timeChangeScene;

    /// <summary>
    /// Board origin for the bottom row and the left column; tileColliderRadius is the spacing
    /// between neighbouring rows and between neighbouring columns.
    /// </summary>
    public float bottomColliderBoard;
    public float leftColliderBoard;
    public float tileColliderRadius;

    public GameObject connectionPref;
    public GameObject connectionPref2;
    public GameObject connectionPref3;

    /// <summary>
    /// Grid indices of the current path in the order they were selected; the last entry is the tile
    /// under the finger.
    /// </summary>
    public static List<int> selection;
    /// <summary>
    /// Tile objects in grid index order, so grid[i] is the tile whose gridPos is i.
    /// </summary>
    public static List<GameObject> grid;
    public static List<GameObject> connectionsList;
    public static List<int> TRACK_POSITION;
    /// <summary>
    /// Neighbours of each grid index, diagonals included, where index = (row-1)*4 + (column-1) and
    /// row 1 is at the bottom; id5 (row 2, column 2) touches all eight surrounding tiles, while a
    /// corner such as id0 touches three.
    /// </summary>
    public static List<int[]> vincles = new List<int[]>
    {
        new int[]{4,5,1},                  //id0
        new int[]{0,4,5,6,2},              //id1
        new int[]{1,3,5,6,7},              //id2
        new int[]{2,6,7},                  //id3
        new int[]{0,1,5,8,9},              //id4
        new int[]{0,1,2,4,6,8,9,10},       //id5
        new int[]{1,2,3,5,7,9,10,11},      //id6
        new int[]{3,2,6,10,11},            //id7
        new int[]{4,5,9,12,13},            //id8
        new int[]{4,5,6,8,10,12,13,14},    //id9
        new int[]{5,6,7,9,11,13,14,15},    //id10
        new int[]{7,6,10,14,15},           //id11
        new int[]{8,9,13},                 //id12
        new int[]{8,9,10,12,14},           //id13
        new int[]{13,9,10,11,15},          //id14
        new int[]{10,11,14}                //id15
    };

    public static int[] VALUES_BONUS_ARRAY;
    public static int[] VALUES_ARRAY;

    public static int[] GRID_VALUES_ARRAY;

    public static float[] X_RANGE_ARRAY;
    public static float[] Y_RANGE_ARRAY;

    public GameObject tile;
    public GameObject levelManager;

    void Start()
    {
        // 0 selects the night palette and 1 the day palette, the same indexing
        // hand_sprite_theme_selector uses for its sprites.
        int colorIndex = 0;

        if (PreferencesGetter.isNightThemeOn)
            {
                colorIndex = 0;

            } else
            {
                colorIndex = 1; 
            }

        //Text on board color change
        t.color = GameStatus.defaultColor[colorIndex];

        //Tutorial note settings
        t.text = StringsHandler.tutorial_06_message1_list[LanguagesDetector.languageToUse];

        // Sets the shared state to an unpaused tutorial; RemoveOrDeselectTiles sets isPause back
        // to true when a path ends with counter 3 and more than one counted tile.
        GameStatus.isTutorial = true;
        GameStatus.isPause = false;

        VALUES_BONUS_ARRAY = new int[] { 2, 5, 10, 20, 30 };
        // Indices 0 to 2 hold the negative values and 3 to 11 the positive ones; ChooseValue
        // depends on that split.
        VALUES_ARRAY = new int[] { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        // Fixed values for the 16 tiles in grid index order, so the tutorial board is the same
        // every time.
        GRID_VALUES_ARRAY = new int[] { -4, 5, 1, 4, 6, 2, 2, -3, -3, 2, -1, 2, 1, 5, 4, 1 };

        //Range value for tile position:
        X_RANGE_ARRAY = new float[]
        {
            leftColliderBoard,
            leftColliderBoard + tileColliderRadius,
            leftColliderBoard + tileColliderRadius * 2,
            leftColliderBoard + tileColliderRadius * 3
        };

        Y_RANGE_ARRAY = new float[]
        {
            bottomColliderBoard,
            bottomColliderBoard + tileColliderRadius,
            bottomColliderBoard + tileColliderRadius * 2,
            bottomColliderBoard + tileColliderRadius * 3
        };

        grid = new List<GameObject>();
        // Indices returned by GetTrack; 5, 9 and 10 are all neighbours of each other in vincles,
        // so the selection rules accept them as a path.
        TRACK_POSITION = new List<int> { 5, 9, 10 };
        selection = new List<int>();
        connectionsList = new List<GameObject>();


        // DrawGrid reads the range arrays and adds to grid, so it has to run after they are
        // created.
        DrawGrid();
    }

    public List<GameObject> GetGrid()
    {
        return grid;
    }

    public List<int> GetTrack()
    {
        return TRACK_POSITION;
    }

    /// <summary>
    /// Tests whether the finger tile is an unselected neighbour of the last selected tile and
    /// changes no state. For example, with last 5, selected [9, 5] and finger 6, vincles[5] without
    /// 9 still contains 6, so the result is true; with finger 9 it is false.
    /// </summary>
    public Boolean CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile, List<int> selectedPositionList)
    {
        Boolean retVal = false;
        List<int> possibleMove = new List<int>();

        //obtengo los elementos a los que tiene acceso el último elemento selecionado
        int[] tmpArray = vincles[GridIndexLastElementSelected];

        for (int i = 0; i < tmpArray.Length;++i)
        {
            //Si el elemento seleccionado no esta ya en la cola lo busco en los lugares adjuntos y lo almacenon en posible movimientos
            if (!selectedPositionList.Contains(tmpArray[i]))
            {
                possibleMove.Add(tmpArray[i]);
            }
        }

        // An empty list means every neighbour is already in the path, so no move is possible.
        if (possibleMove.Count == 0)
        {
            return retVal;
        }
        //Tengo todas las posiciones posibles a donde me puedo mover
        if (possibleMove.Contains(GridIndexActualFingerTile))
        {
            retVal = true;
        }
        return retVal;
    }

    // GENERA BONUS RANDOM
    public int ChooseValue(bool isPositive)
    {
        // Positive: from index 3 to 11 of VALUES_ARRAY

        if (isPositive)
        {
            // The integer Random.Range excludes its upper bound, so this picks indices 3 to 11
            // (values 1 to 9). The negative branch picks indices 0 to 2 (values -3 to -1).
            return VALUES_ARRAY[UnityEngine.Random.Range(3, VALUES_ARRAY.Length)];
        }

        // Negative: from index 0 to 2 of VALUES_ARRAY
        return VALUES_ARRAY[UnityEngine.Random.Range(0, 3)];
    }

    /// <summary>
    /// Ends the current path by clearing the selection and all tagged connections. With counter 3
    /// and more than one counted tile it stops the countdown and plays the bonus result. In every
    /// other case it deselects the tiles and resets the tutorial counters.
    /// </summary>
    public static void RemoveOrDeselectTiles(int counter)
    {
        Boolean isBonusSuccess = false;

        // Must be read before selection.Clear below; a path that passes through index 9 earns the
        // time bonus.
        if (selection.Contains(9))
        {
            isBonusSuccess = true;
        }

        //--TILE DESELECT
        selection.Clear();

        //--CONNECTION DISAPPEAR
        GameObject[] connection = GameObject.FindGameObjectsWithTag("Connection");

        if (connection.Length > 0)
        {
            foreach (GameObject a in connection)
            {
                Destroy(a);
            }
        }

        //--TILE DESELECT
        GameObject[] tileList = GameObject.FindGameObjectsWithTag("Tile");

        bool isTutorialFinished = false;
        if (counter == 3)
        {
            isTutorialFinished = true;
        } else
        {
            isTutorialFinished = false;
        }

        // With counter 3 but at most one counted tile, the else branch still resets the tiles, and
        // the scene still changes below.
        if (counter == 3 && Points_tutorial3.currentCounterSelectedTile > 1)
        {
            //Stop countdown
            GameObject.FindObjectOfType<Countdown_tutorial>().StopCountDown();
            GameStatus.isPause = true;

            int bonusValue = 0;

            //Ricavo il valore aggiuntivo da incrementare nel Time Counter
            foreach (GameObject tileBonus in tileList)
            {
                bonusValue += tileBonus.GetComponent<Tile>().GetBonusTime();
            }

            //Gestisce il tempo aggiunto per il bonus implementato nel tutorial
            if (isBonusSuccess)
            {
                // With the bonus, the timer grows and the bonus label moves to it; without it, the
                // label only plays its disappear animation.
                GameObject.Find("Timer").GetComponent<Countdown_tutorial>().GrowTimeTut();

                // BonusPoints Animation 
                GameObject.Find("BonusPoints").GetComponent<TimeBonusScript>().MoveBonusToTimer();
            } else {

                // BonusPoints Animation 
                GameObject.Find("BonusPoints").GetComponent<TimeBonusScript>().DisappearAnimation();

            }
        }

        else
        {
            Points_tutorial3.ResetCurrentCounterSelectedTile();

            // Only tiles whose selected flag is set are deselected; the others keep their state.
            foreach (GameObject tileDeselect in tileList)
            {
                if (tileDeselect.GetComponent<Tile>().GetIsSelected())
                {
                    tileDeselect.GetComponent<Tile>().DeselectTile();
                }
            }

            Points_tutorial3.ResetCurrentCounterSelectedTile();
            Points_tutorial3.ResetCurrentCalculator();
            GameObject.FindObjectOfType<Points_tutorial3>().SetCurrentCounterText(0);
        }

        // Cambia de escena al finalizar el tutorial
        if (isTutorialFinished)
        {
            // The method is static, so it reaches the instance on the object named "Grid" to call
            // the non-static scheduler.
            GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().ChangeSceneWithDelay();
        }
    }


    /// <summary>
    /// Starts the "out_trigger" animation on each tagged tile; the tile objects themselves are not
    /// destroyed here.
    /// </summary>
    public static void DestroyTiles()
    {
        GameObject[] tile = GameObject.FindGameObjectsWithTag("Tile");


        foreach (GameObject tileOut in tile)
        {
               tileOut.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");          
        }
    }

    //Funzione che cambia Scena
    public void ChangeSceneWithDelay()
    {
        // TRANSITION TIGHT
        Invoke("FadeOutPanelAnimation", timeChangeScene * 2);
        // Invoke finds methods by their string names, so renaming FadeOutPanelAnimation or
        // ChangeScene stops these calls without any error. With timeChangeScene 1, the fade starts
        // at 2 s and the load at 3 s.
        Invoke("ChangeScene", timeChangeScene * 3);
    }

    public void FadeOutPanelAnimation ()
    {
        GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
    }

    public void ChangeScene()
    {
        // Loads the next tutorial scene by name through LevelManager.LoadLevel.
        levelManager.GetComponent<LevelManager>().LoadLevel("07_tutorial");
    }

    public float SetTile_X(int column)
    {
        // column is 1-based, as DrawGrid sets it: column 1 gives leftColliderBoard, and column 4
        // gives leftColliderBoard + 3 * tileColliderRadius. Any value outside 1 to 4 throws.
        return X_RANGE_ARRAY[column - 1];
    }

    public float SetTile_Y(int row)
    {
        return Y_RANGE_ARRAY[row - 1];
    }

    /// <summary>
    /// Adds gridPos and returns true when it is the first tile, or an unselected neighbour of the
    /// last tile. A tile already in the path returns false and leaves selection unchanged. For
    /// example, with selection [5], gridPos 10 is added and gridPos 15 is rejected because it is
    /// not in vincles[5].
    /// </summary>
    public bool isAddesToSelection(int gridPos)
    {
        bool retVal = false;

        if (selection.Count <= 0)
        {
            selection.Add(gridPos);
            retVal = true;
        }
        else if (!selection.Contains(gridPos))
        {
            //obtengo los elementos a los que tiene acceso el último elemento selecionado
            int[] tmpArray = vincles[selection[selection.Count - 1]];
            List<int> possibleMove = new List<int>();
            foreach (int item in tmpArray)
            {
                //Si el elemento seleccionado no esta ya en la cola lo busco en los lugares adjuntos y lo almacenon en posible movimientos
                if (!selection.Contains(item))
                {
                    possibleMove.Add(item);
                }
            }

            //Tengo todas las posiciones posibles a donde me puedo mover
            if (possibleMove.Contains(gridPos))
            {
                selection.Add(gridPos);
                retVal = true;
            }
        }

        return retVal;
    }

    public List<int> GetSelection()
    {
        return selection;
    }

    public void ClearSelection()
    {
        selection.Clear();
    }


    private void DrawGrid()
    {
        int position = 0;

        for (int Row = 0; Row < 4; Row++)
        {
            for (int Column = 0; Column < 4; Column++)
            {
                //Istanzio componente Tile
                GameObject tileTmp = Instantiate(tile, transform.position, Quaternion.identity);

               
                //Setto GridPos dopo che Istanzio Tile in modo da rispettare la sequenza nelle tiles
                int position_total = grid.Count;
                // grid.Count is read before Add, so each tile's gridPos equals its list index and
                // its row-major position. CreateConnection and RemovibleFromIfPossibleSelection
                // rely on grid[gridPos] being that tile.
                tileTmp.GetComponent<Tile>().SetGridPos(position_total);
                grid.Add(tileTmp);

                //Setto column row all'ininterno del componente Tile;
                tileTmp.GetComponent<Tile>().SetRow(Row + 1);
                // Rows and columns are stored 1-based because SetTile_X and SetTile_Y subtract
                // one.
                tileTmp.GetComponent<Tile>().SetColumn(Column + 1);

                //setto Coordinate all'interno del componente Tile
                tileTmp.GetComponent<Tile>().SetX(SetTile_X(tileTmp.GetComponent<Tile>().GetColumn()));
                tileTmp.GetComponent<Tile>().SetY(SetTile_Y(tileTmp.GetComponent<Tile>().GetRow()));

                //Inserico tutte le prprieta all'interno del componente Tile;;
                tileTmp.GetComponent<Tile>().SetValue(GRID_VALUES_ARRAY[position]);
                tileTmp.GetComponent<Tile>().SetSelected(false);
                // The sprite depends on the tile's value and its selected state, so it must come
                // after SetValue and SetSelected.
                tileTmp.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(tileTmp.GetComponent<Tile>().GetValue(), tileTmp.GetComponent<Tile>().GetIsSelected());


                // Set position X, Y en GameObject
                tileTmp.GetComponent<Tile>().transform.position = new Vector2(
                        tileTmp.GetComponent<Tile>().GetX(),
                        tileTmp.GetComponent<Tile>().GetY()
                    );

                //Inserisco il valore Bonus all'interno del componente Tile
                tileTmp.GetComponent<Tile>().SetBouns(0, string.Empty);


                // position advances in step with grid.Count, so it reads GRID_VALUES_ARRAY in the
                // same row-major order.
                position++;
            }
        }
    }

    /// <summary>
    /// Draws a connector between the last two path tiles and does nothing while the path has fewer
    /// than two. The index difference picks the prefab and the rotation: ±1 is horizontal, ±4 is
    /// vertical (rotated 90 degrees), and ±5 and ±3 are the two diagonals. The connector sits 80
    /// units from a tile toward the other tile.
    /// </summary>
    public void CreateConnection()
    {
        if (selection.Count <= 1)
        {
            return;
        }
        float connectionX, connectionY;
        int currentPosition = selection[selection.Count - 1];
        int previousPosition = selection[selection.Count - 2];
        // Example: previous 5 and current 10 give 5, a step up and to the right, so
        // connectionPref2 is placed 80 units down and left of tile 10. Every pair of neighbours in
        // vincles differs by one of the eight handled values.
        int distance1 = currentPosition - previousPosition;
           
        switch (distance1)
        {
            case -1:
                connectionX = grid[currentPosition].transform.position.x + 80f;
                GameObject connection1 = Instantiate(connectionPref, new Vector3(connectionX, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z), Quaternion.identity);
                connectionsList.Add(connection1);
                break;
            case 1:
                connectionX = grid[currentPosition].transform.position.x - 80f;
                GameObject connection2 = Instantiate(connectionPref, new Vector3(connectionX, grid[currentPosition].transform.position.y, grid[currentPosition].transform.position.z), Quaternion.identity);
                connectionsList.Add(connection2);
                break;
            case -4:
                connectionY = grid[currentPosition].transform.position.y + 80f;
                GameObject connection3 = Instantiate(connectionPref, new Vector3(grid[currentPosition].transform.position.x, connectionY, grid[currentPosition].transform.position.z), Quaternion.Euler(0, 0, 90));
                connectionsList.Add(connection3);
                break;
            case 4:
                connectionY = grid[currentPosition].transform.position.y - 80f;
                GameObject connection4 = Instantiate(connectionPref, new Vector3(grid[currentPosition].transform.position.x, connectionY, grid[currentPosition].transform.position.z), Quaternion.Euler(0, 0, 90));
                connectionsList.Add(connection4);
                break;
            // Measured from the previous tile instead of the current one, which lands on the same
            // spot as case 3 does for the reverse step.
            case -3:
                print(" This diagonal 1");
                connectionX = grid[previousPosition].transform.position.x + 80f;
                connectionY = grid[previousPosition].transform.position.y - 80f;

                GameObject connection5 = Instantiate(connectionPref3, new Vector3(connectionX, connectionY, grid[currentPosition].transform.position.z), Quaternion.identity);
                connectionsList.Add(connection5);

                break;
            case 3:
                print(" This diagonal 2");
                connectionX = grid[currentPosition].transform.position.x + 80f;
                connectionY = grid[currentPosition].transform.position.y - 80f;

                GameObject connection6 = Instantiate(connectionPref3, new Vector3(connectionX, connectionY, grid[currentPosition].transform.position.z), Quaternion.identity);
                connectionsList.Add(connection6);

                break;
            case -5:
                connectionX = grid[currentPosition].transform.position.x + 80f;
                connectionY = grid[currentPosition].transform.position.y + 80f;
                GameObject connection7 = Instantiate(connectionPref2, new Vector3(connectionX, connectionY, grid[currentPosition].transform.position.z), Quaternion.identity);

                connectionsList.Add(connection7);
                break;
            case 5:
                connectionX = grid[currentPosition].transform.position.x - 80f;
                connectionY = grid[currentPosition].transform.position.y - 80f;
                GameObject connection8 = Instantiate(connectionPref2, new Vector3(connectionX, connectionY, grid[currentPosition].transform.position.z), Quaternion.identity);

                connectionsList.Add(connection8);
                break;
        }
    }

    public void DestoyAllConnection()
    {
        // Removes connection objects found by their tag, independently of connectionsList.
        GameObject[] connection = GameObject.FindGameObjectsWithTag("Connection");
        if (connection.Length > 0)
        {
            foreach (GameObject conn in connection)
            {
                Destroy(conn);
            }
        }
    }

    /// <summary>
    /// Undoes the last step of the path. It destroys the newest connection, removes the last index
    /// and subtracts that tile's value from the tutorial totals. It then shows the value of the new
    /// last tile and redraws the removed tile as unselected. It needs at least two entries in
    /// selection, as CanRemoveLastTileSelection checks, because it reads selection[Count - 2].
    /// </summary>
    public void RemovibleFromIfPossibleSelection(int gridPos)
    {
        GameObject connectionToDestroy;
        if (connectionsList.Count > 0)
        {
            connectionToDestroy = connectionsList[connectionsList.Count - 1];
            connectionsList.Remove(connectionToDestroy);
            Destroy(connectionToDestroy);
        }
        print("selection 1 :" + selection.Count);
        int lastPos = selection.Count - 1;
        int currentPosition = selection[selection.Count - 1];
        int prevPosition = selection[selection.Count - 2];
        // Both indices were read above, before RemoveAt changes the end of the list.
        selection.RemoveAt(lastPos);
        print("selection 1 :" + selection.Count);
        Points_tutorial3.DowngradeCurrentCounterSelectedTile();
        Points_tutorial3.DrowngradeCurrentCalculator(grid[currentPosition].GetComponent<Tile>().GetValue());
        GameObject.FindObjectOfType<Points_tutorial3>().SetCurrentCounterText(grid[prevPosition].GetComponent<Tile>().GetValue());
        grid[currentPosition].GetComponent<Tile>().SetSelected(false);
        grid[currentPosition].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(grid[currentPosition].GetComponent<Tile>().GetValue(), grid[currentPosition].GetComponent<Tile>().GetIsSelected());
    }

    /// <summary>
    /// True only when gridPos is the second-to-last tile of the path, meaning the finger moved back
    /// one step. For example, with selection [5, 9, 10], gridPos 9 gives true and gridPos 5 gives
    /// false.
    /// </summary>
    public Boolean CanRemoveLastTileSelection(int gridPos)
    {
        Boolean retVal = false;
        if (selection.Count > 1 && selection.Contains(gridPos) && selection[selection.Count - 2] == gridPos)
        {
            retVal = true;
        }
        return retVal;
    }
}
