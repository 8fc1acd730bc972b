/*
 * Runs a four-by-four tutorial board with tile index (row − 1) × 4 + (column − 1), whose sixteen
 * values come in order from GRID_VALUES_ARRAY. Start rebuilds the shared static state before
 * DrawGrid lays out the tiles. A drag extends the static selection only to an unchosen tile listed
 * in vincles for the last chosen one, and CreateConnection picks the connector from the index
 * difference of the last two. Moving back onto the previous tile removes the newest tile and
 * connector. RemoveOrDeselectTiles resets the board through Points_tutorial2 or plays the exit
 * animation, and a counter of 2 also loads the next tutorial scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The selection, connector and tile lists are static, shared with the static RemoveOrDeselectTiles
/// and replaced for every caller whenever Start runs.
/// </summary>
public class Grid_tutorial_2 : MonoBehaviour {
	public static int[] VALUES_BONUS_ARRAY;
	public static int[] VALUES_ARRAY;
	/// <summary>
	/// One value per tile, consumed by DrawGrid in row-major order, so it needs at least 16
	/// entries. Example: entry 5, value 3, goes to row 2, column 2.
	/// </summary>
	public static int[] GRID_VALUES_ARRAY;
	/// <summary>
	/// Four column x values starting at leftColliderBoard itself, one tileColliderRadius apart,
	/// read as X_RANGE_ARRAY[column − 1].
	/// </summary>
	public static float[] X_RANGE_ARRAY;
	public static float[] Y_RANGE_ARRAY;

    public Text t;
    public float timeChangeScene;

    public float bottomColliderBoard;
    public float leftColliderBoard;
    /// <summary>
    /// Column c sits at leftColliderBoard + (c − 1) × tileColliderRadius and row r at
    /// bottomColliderBoard + (r − 1) × tileColliderRadius; a radius of 100 puts the columns at left
    /// + 0, 100, 200 and 300.
    /// </summary>
    public float tileColliderRadius;
    /// <summary>
    /// Straight connector for index differences ±1 and, rotated 90 degrees, ±4; connectionPref2
    /// serves the ±5 diagonals (lower left to upper right) and connectionPref3 the ±3 ones.
    /// </summary>
    public GameObject connectionPref;  
    public GameObject connectionPref2;   
    public GameObject connectionPref3; 
    /// <summary>
    /// Prefab needs Tile, SpriteRenderer and Animator components, all fetched without null checks.
    /// </summary>
    public GameObject tile;
    public GameObject levelManager;

    /// <summary>
    /// Grid indices in drag order; CreateConnection and the undo path read its last two entries.
    /// </summary>
    public static List<int> selection;
    public static List<GameObject> connectionsList;
    public static List<GameObject> grid;
    /// <summary>
    /// Set to {5, 6, 9} by Start and handed out by GetTrack; DrawGrid does not read it.
    /// </summary>
    public static List<int> TRACK_POSITION;

    // VINCOLA L ELEMENTO 0 A QUELLO 4,5,1
    // VINCOLA L ELEMENTO 1 A QUELLO 0,4,5,6,2
    // VINCOLA L ELEMENTO 2 A QUELLO 1,3,5,6,7
    // VINCOLA L ELEMENTO 3 A QUELLO 2,6,7
    // VINCOLA L ELEMENTO 4 A QUELLO 0,1,5,8,9
    // VINCOLA L ELEMENTO 5 A QUELLO 0,1,2,4,6,8,9,10
    // VINCOLA L ELEMENTO 6 A QUELLO 1,2,3,5,7,9,10,11
    // VINCOLA L ELEMENTO 7 A QUELLO 3,2,6,10,11
    // VINCOLA L ELEMENTO 8 A QUELLO 4,5,9,12,13
    // VINCOLA L ELEMENTO 9 A QUELLO 4,5,6,8,10,12,13,14
    // VINCOLA L ELEMENTO 10A QUELLO 5,6,7,9,11,13,14,15
    // VINCOLA L ELEMENTO 11A QUELLO 7,6,10,14,15
    // VINCOLA L ELEMENTO 12A QUELLO 8,9,13
    // VINCOLA L ELEMENTO 13A QUELLO 8,9,10,12,14
    // VINCOLA L ELEMENTO 14A QUELLO 13,9,10,11,15
    // VINCOLA L ELEMENTO 15A QUELLO 10,11,14
    public static List<int[]> vincles = new List<int[]>{
        new int[]{4,5,1},
        new int[]{0,4,5,6,2},
        new int[]{1,3,5,6,7},
        new int[]{2,6,7},
        new int[]{0,1,5,8,9},
        new int[]{0,1,2,4,6,8,9,10},
        new int[]{1,2,3,5,7,9,10,11},
        new int[]{3,2,6,10,11},
        new int[]{4,5,9,12,13},
        new int[]{4,5,6,8,10,12,13,14},
        new int[]{5,6,7,9,11,13,14,15},
        new int[]{7,6,10,14,15},
        new int[]{8,9,13},
        new int[]{8,9,10,12,14},
        new int[]{13,9,10,11,15},
        new int[]{10,11,14}
    };

    // Start is called before the first frame update
    void Start()
    {
        if (PreferencesGetter.isNightThemeOn){
            t.color =   GameStatus.defaultColor[0];

        }else{
            t.color =   GameStatus.defaultColor[1];
        }

        t.text = StringsHandler.tutorial_04_message1_list[LanguagesDetector.languageToUse];

        // Clears the pause that the finishing branch of RemoveOrDeselectTiles raises, since static
        // flags outlive the scene.
        GameStatus.isTutorial = true;
        GameStatus.isPause = false;

        // DEFINE VALUES
        VALUES_BONUS_ARRAY =  new int[] { 2, 5, 10, 20, 30 };
        // ChooseValue depends on this layout: negatives at indices 0 to 2, positives from index 3
        // on.
        VALUES_ARRAY =  new int[] { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        GRID_VALUES_ARRAY = new int[] { -4, 5, 1, 5, 6, 3, -2, -2, -3, 1, -5, 8, 1, 5, 4, 1 };
        X_RANGE_ARRAY = new float[] { leftColliderBoard, leftColliderBoard+tileColliderRadius, leftColliderBoard+tileColliderRadius*2, leftColliderBoard+tileColliderRadius*3 };
        Y_RANGE_ARRAY = new float[] { (bottomColliderBoard), bottomColliderBoard+tileColliderRadius, bottomColliderBoard+tileColliderRadius*2, bottomColliderBoard+tileColliderRadius*3 };
        // Fresh lists are created on each Start, before DrawGrid fills grid.
        grid                        = new List<GameObject>();
        TRACK_POSITION              = new List<int>{ 5, 6, 9 };
        selection                   = new List<int>();
        connectionsList             = new List<GameObject>();

        DrawGrid();
    }

    public List<GameObject> GetGrid(){
        return grid;
    }

    public List<int> GetTrack(){
        return TRACK_POSITION;
    }

    /// <summary>
    /// Filters the last tile's neighbors by the caller's chosen list and checks the finger tile
    /// against what remains. Example: last tile 5 with {0, 5} chosen leaves {1, 2, 4, 6, 8, 9, 10},
    /// so 10 gives true while 0 or 3 give false.
    /// </summary>
    public bool CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile, List<int> selectedPositionList){
       int[] lastTileVincles = vincles[GridIndexLastElementSelected];
       List<int> selectableVincles = new List<int>();
       for(int i=0; i <lastTileVincles.Length ; i++){
            if( ! selectedPositionList.Contains(lastTileVincles[i]) ){
                selectableVincles.Add( lastTileVincles[i] );
            }
       }
       
       if( selectableVincles.Count == 0 ){
            return false;
       }else{
            if( selectableVincles.Contains(GridIndexActualFingerTile) ){
                return true;
            }else{
                return false;
            }
       }
    } 

    /// <summary>
    /// Upper bounds are exclusive for int Random.Range, so results are 1 to 9 when positive and −3
    /// or −2 otherwise.
    /// </summary>
    public int ChooseValue(bool isPositive){
        if(isPositive){
            return VALUES_ARRAY[ (UnityEngine.Random.Range( 3, VALUES_ARRAY.Length )) ];
        }else{
            return VALUES_ARRAY[ (UnityEngine.Random.Range( 0, 2 )) ];
        }
    } 
    

    /// <summary>
    /// Ends a drag. The selection and every object tagged Connection are cleared. Then the board
    /// resets, unless counter is 2 and Points_tutorial2 counted more than one tile; in that case
    /// the game pauses and the tiles play out_trigger. Counter 2 alone decides the fade and the
    /// scene change.
    /// </summary>
    public static void RemoveOrDeselectTiles(int counter){
        selection.Clear();
        // Tag search, so connectionsList is neither consulted nor cleared.
        GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
        if(connections.Length > 0){
            foreach(GameObject conn in connections){ Destroy(conn); }
        }

        GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
        
        bool pLoad = false;
        if(counter == 2){
            pLoad = true;
        }else{
            pLoad = false;
        }

        if(counter != 2 || !(Points_tutorial2.currentCounterSelectedTile > 1) ){
            Points_tutorial2.ResetCurrentCounterSelectedTile();
            foreach(GameObject tile in tiles){
                if(tile.GetComponent<Tile>().GetIsSelected()){
                    tile.GetComponent<Tile>().DeselectTile();
                }
            }
            Points_tutorial2.ResetCurrentCounterSelectedTile();
            Points_tutorial2.ResetCurrentCalculator();
            // Static context, so the on-screen counter is reset through the scene's
            // Points_tutorial2 object.
            FindObjectOfType<Points_tutorial2>().SetCurrentCounterText(0);

        }else{
            GameStatus.isPause = true;
            int bonusTime = 0;
            foreach(GameObject tile in tiles){
                bonusTime += tile.GetComponent<Tile>().GetBonusTime();
            }
            foreach(GameObject tile in tiles){
                tile.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
            }
        }          
        
        // The timing and level fields are instance members, so the Grid object's component
        // schedules the load; FadePanel and Grid must exist under those names.
        if(pLoad){
            GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
            GameObject.Find("Grid").GetComponent<Grid_tutorial_2>().ChangeSceneWithDelay();
        }
    }

    /// <summary>
    /// ChangeScene is invoked by name after timeChangeScene seconds, so renaming it breaks this.
    /// </summary>
    public void ChangeSceneWithDelay(){
        Invoke("ChangeScene", timeChangeScene);
    }

    public void ChangeScene(){
        levelManager.GetComponent<LevelManager>().LoadLevel("05_tutorial");
    }

    /// <summary>
    /// Converts a 1-based column to world x; valid columns are 1 to 4.
    /// </summary>
    public float SetTile_X(int column){
        return Grid_tutorial_2.X_RANGE_ARRAY[column-1];
    }

    public float SetTile_Y(int row){
        return Grid_tutorial_2.Y_RANGE_ARRAY[row-1];
    }

    /// <summary>
    /// Returns whether gridPos joined the drag. Example: with {0, 1}, vincles[1] is {0, 4, 5, 6,
    /// 2}, so 6 is added and true returned, while 7 (not listed) or 0 (already chosen) give false.
    /// </summary>
    public bool isAddesToSelection(int gridPos){
        bool ris = false;
        if(selection.Count <= 0){
            selection.Add(gridPos);
            ris = true;
        }else{
            if(! selection.Contains(gridPos)){
                int[] lastTileVincles = Grid_tutorial_2.vincles[selection[selection.Count-1]];
                List<int> selectableVincles = new List<int>();
                foreach(int v_tile in lastTileVincles){
                    if(  ! selection.Contains(v_tile) ){
                        selectableVincles.Add(v_tile);
                    }
                }
                if( selectableVincles.Contains(gridPos) ){
                    selection.Add(gridPos);
                    ris = true;
                } 
            }
        }

        return ris;
    }

    public List<int> GetSelection(){
        return selection;
    }

    public void ClearSelection(){
        selection.Clear();
    }

    /// <summary>
    /// Creates tiles row by row, with i as row − 1 and j as column − 1. Each tile gets its index, a
    /// position from the range arrays, a value, an unselected state, a sprite and a bonus of 0.
    /// </summary>
    void DrawGrid(){

        // Counts tiles as they are made, so it always equals currentGridIndex and picks the
        // matching GRID_VALUES_ARRAY entry.
        int counter = 0;

        for (int i= 0; i < 4 ; i++){
            for(int j=0; j < 4 ; j++){
                GameObject t = Instantiate (tile, transform.position, Quaternion.identity);
                
                int currentGridIndex = grid.Count;
                t.GetComponent<Tile>().SetGridPos(currentGridIndex);
                
                grid.Add(t);

                t.GetComponent<Tile>().SetRow(i+1);
                t.GetComponent<Tile>().SetColumn(j+1);
                t.GetComponent<Tile>().SetX(SetTile_X(t.GetComponent<Tile>().GetColumn()));
                t.GetComponent<Tile>().SetY(SetTile_Y(t.GetComponent<Tile>().GetRow()));

                t.GetComponent<Tile>().SetValue(GRID_VALUES_ARRAY[counter]);

                t.GetComponent<Tile>().SetSelected(false);
                t.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(t.GetComponent<Tile>().GetValue(), t.GetComponent<Tile>().GetIsSelected());
                t.transform.position = new Vector2(t.GetComponent<Tile>().GetX(), t.GetComponent<Tile>().GetY());
                t.GetComponent<Tile>().SetBouns(0, string.Empty);
                counter++;
            }
        }
    }

    /// <summary>
    /// Links the last two selected tiles by the index difference end − start. vincles never joins 3
    /// with 4, 7 with 8 or 11 with 12, so ±1 is always a same-row step, and every linked pair gives
    /// ±1, ±3, ±4 or ±5; any other difference draws nothing. Each connector sits 80 units from a
    /// tile toward the other.
    /// </summary>
    public void CreateConnection(){
        if(selection.Count <= 1){
            return;
        }
        int indexEnd = selection[selection.Count-1];
        int indexStart = selection[selection.Count-2];
        int val = indexEnd-indexStart;

        switch(val){
            // stesso step di pixel tra una colonna e quella precedente
            case (-1):
                float piPosX_end = grid[indexEnd].transform.position.x +80;
                GameObject conness = Instantiate(connectionPref, new Vector3(piPosX_end, grid[indexEnd].transform.position.y, grid[indexEnd].transform.position.z), Quaternion.identity);
                connectionsList.Add(conness);
            break;
            // stesso step di pixel tra una colonna e quella successiva
            case (1):
                float piPosX = grid[indexEnd].transform.position.x - 80;
                GameObject conness2 = Instantiate(connectionPref, new Vector3(piPosX, grid[indexEnd].transform.position.y, grid[indexEnd].transform.position.z), Quaternion.identity);
                connectionsList.Add(conness2);
            break;
            // stesso step di pixel tra una riga e quella superiore
            case (-4):
                float piPosY = grid[indexEnd].transform.position.y + 80;
                GameObject conness3 = Instantiate(connectionPref, new Vector3(grid[indexEnd].transform.position.x , piPosY, grid[indexEnd].transform.position.z), Quaternion.Euler(0, 0, 90));
                connectionsList.Add(conness3);
            break;
            // stesso step di pixel tra una riga e quella inferiore
            case (4):
                float piPosY2 = grid[indexEnd].transform.position.y - 80;
                GameObject conness4 = Instantiate(connectionPref, new Vector3(grid[indexEnd].transform.position.x , piPosY2, grid[indexEnd].transform.position.z), Quaternion.Euler(0, 0, 90));
                connectionsList.Add(conness4);
            break;
            // controlla le diagonali
            case (-3):
                // For −3 the end tile is one row down and one column right; unlike the other
                // cases, the connector is placed from the start tile, 80 right and 80 down.
                print(" This diagonal 1");
                float X_POS_1 = grid[indexStart].transform.position.x + 80;
                float Y_POS_1 = grid[indexStart].transform.position.y - 80;
                GameObject conness5 = Instantiate(connectionPref3, new Vector3(X_POS_1, Y_POS_1, grid[indexEnd].transform.position.z), Quaternion.identity);
                connectionsList.Add(conness5);
            break;
            case (3):
                print(" This diagonal 2");
                float X_POS_2 = grid[indexEnd].transform.position.x + 80;
                float Y_POS_2 = grid[indexEnd].transform.position.y - 80;
                GameObject conness6 = Instantiate(connectionPref3, new Vector3(X_POS_2, Y_POS_2, grid[indexEnd].transform.position.z), Quaternion.identity);
                connectionsList.Add(conness6);
            break;
            // Example: from tile 5 to tile 0 the difference is −5, and the connector sits 80 right
            // and 80 up from tile 0.
            case (-5):
                float X_POS_3 = grid[indexEnd].transform.position.x + 80;
                float Y_POS_3 = grid[indexEnd].transform.position.y + 80;
                GameObject conness7 = Instantiate(connectionPref2, new Vector3(X_POS_3, Y_POS_3, grid[indexEnd].transform.position.z), Quaternion.identity);
                connectionsList.Add(conness7);
            break;
            case (5):
                float X_POS_4 = grid[indexEnd].transform.position.x - 80;
                float Y_POS_4 = grid[indexEnd].transform.position.y - 80;
                GameObject conness8 = Instantiate(connectionPref2, new Vector3(X_POS_4, Y_POS_4, grid[indexEnd].transform.position.z), Quaternion.identity);
                connectionsList.Add(conness8);
            break;
        }
    }

    public void DestoyAllConnection(){
        GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
        if(connections.Length > 0){
            foreach(GameObject conn in connections){ Destroy(conn); }
        }
    }
    
    /// <summary>
    /// Undoes the newest step and ignores gridPos. It requires two or more selected tiles, since
    /// selection[Count − 2] is read, and both indices are taken before RemoveAt. The newest
    /// connector is destroyed, Points_tutorial2 loses the removed tile's count and value, the text
    /// shows the new last tile's value, and the removed tile gets its unselected sprite back.
    /// </summary>
    public void RemovibleFromIfPossibleSelection(int gridPos){
        GameObject conn;         
        if(connectionsList.Count > 0){
            conn = connectionsList[connectionsList.Count - 1];
            connectionsList.Remove(conn);
            Destroy(conn);
        }

        print("selection 1 :"+selection.Count);        
        int indexFromRemove = selection.Count-1;
        int removingIndex = selection[selection.Count-1];
        int bottomIndex  = selection[selection.Count-2];
        selection.RemoveAt(indexFromRemove);
        print("selection 1 :"+selection.Count);        
        

        Points_tutorial2.DowngradeCurrentCounterSelectedTile();
        Points_tutorial2.DrowngradeCurrentCalculator(grid[removingIndex].GetComponent<Tile>().GetValue() );

        FindObjectOfType<Points_tutorial2>().SetCurrentCounterText( grid[bottomIndex].GetComponent<Tile>().GetValue() );

        grid[removingIndex].GetComponent<Tile>().SetSelected(false);
        grid[removingIndex].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(grid[removingIndex].GetComponent<Tile>().GetValue(), grid[removingIndex].GetComponent<Tile>().GetIsSelected());        
    }

    /// <summary>
    /// True when gridPos is second to last among at least two chosen tiles. Example: with {5, 6,
    /// 10}, gridPos 6 gives true and 5 or 10 false.
    /// </summary>
    public bool CanRemoveLastTileSelection(int gridPos){
        bool ris = false;
        if(selection.Count > 1){
            if(selection.Contains(gridPos)){
                if(selection[selection.Count-2] == gridPos){
                    ris = true;
                }
            }
        }
        return ris;
    }
}
