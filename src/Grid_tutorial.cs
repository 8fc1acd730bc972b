/*
 * Runs a two-by-two tutorial board. Start rebuilds the shared static state, and DrawGrid places
 * four tiles with fixed values. A drag grows the static selection through isAddesToSelection,
 * which accepts only an unchosen tile listed in vincles for the last chosen one, and
 * CreateConnection adds one connector per step to connectionsList. CanRemoveLastTileSelection and
 * RemovibleFromIfPossibleSelection undo the newest step, removing its tile and connector together.
 * RemoveOrDeselectTiles ends a drag, either resetting the board and Points_tutorial or playing the
 * tiles' exit animation, and a counter of 1 also loads the next tutorial scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every list and array the drag uses is static, so the static RemoveOrDeselectTiles can reach it,
/// and a later Start on any instance replaces it for all callers.
/// </summary>
public class Grid_tutorial : MonoBehaviour {
	public static int[] VALUES_BONUS_ARRAY;
	/// <summary>
	/// Only ChooseValue reads this, and it relies on indices 0 to 2 holding the negatives and 3
	/// onward the positives, so reordering entries changes what it returns.
	/// </summary>
	public static int[] VALUES_ARRAY;
	public static float[] X_RANGE_ARRAY;
	public static float[] Y_RANGE_ARRAY;	
	
    public Text t;
    public float timeChangeScene;

    /// <summary>
    /// Column c sits at leftColliderBoard + c × tileColliderRadius and row r at bottomColliderBoard
    /// + r × tileColliderRadius, so a higher row has a larger y and tileColliderRadius is the
    /// spacing between tiles.
    /// </summary>
    public float bottomColliderBoard;
    public float leftColliderBoard;
    public float tileColliderRadius;
    /// <summary>
    /// Straight connector, placed as is for horizontal links and rotated 90 degrees for vertical
    /// ones; connectionPref2 draws the tile 0–3 diagonal (lower left to upper right) and
    /// connectionPref3 the tile 1–2 diagonal.
    /// </summary>
    public GameObject connectionPref;  
    public GameObject connectionPref2;   
    public GameObject connectionPref3; 
    /// <summary>
    /// Must carry Tile, SpriteRenderer and Animator components, which DrawGrid and
    /// RemoveOrDeselectTiles fetch without null checks.
    /// </summary>
    public GameObject tile;
    public GameObject levelManager;


    /// <summary>
    /// Grid indices in drag order; the last entry is the tile the next step must be linked from.
    /// </summary>
    public static List<int> selection;
    /// <summary>
    /// Connectors in creation order; the undo path destroys the last one, so it matches the newest
    /// selection step as long as CreateConnection ran once per added tile.
    /// </summary>
    public static List<GameObject> connectionsList;
    public static List<GameObject> grid;

    // VINCOLA L ELEMENTO 0 A QUELLO 1,2,3
    // VINCOLA L ELEMENTO 1 A QUELLO 0,2,3
    // VINCOLA L ELEMENTO 2 A QUELLO 0,1,3
    // VINCOLA L ELEMENTO 3 A QUELLO 0,1,2
    public static List<int> TRACK_POSITION;
    /// <summary>
    /// Parallel to TRACK_POSITION: entry k is the value of tile TRACK_POSITION[k], so tile 1 gets
    /// −1 and tile 2 gets 2; it needs at least as many entries as TRACK_POSITION.
    /// </summary>
    private List<int> VALUESLISTTARGET = new List<int>();
    /// <summary>
    /// Row i lists the tiles that may follow tile i; rows are only searched with Contains, so order
    /// inside a row is free, but every grid index needs a row.
    /// </summary>
    public static List<int[]> vincles = new List<int[]>{
        new int[]{1,2,3},
        new int[]{0,2,3},
        new int[]{0,1,3},
        new int[]{0,1,2}
    };

    // Start is called before the first frame update
    void Start()
    {
        if (PreferencesGetter.isNightThemeOn){
            t.color =   GameStatus.defaultColor[0];

        }else{
            t.color =   GameStatus.defaultColor[1];
        }

        t.text = StringsHandler.tutorial_02_message1_list[LanguagesDetector.languageToUse];

        // isPause is cleared here because the finishing branch of RemoveOrDeselectTiles sets it,
        // and static values survive a scene load.
        GameStatus.isTutorial = true;
        GameStatus.isPause = false;

        // DEFINE VALUES
        VALUES_BONUS_ARRAY =  new int[] { 2, 5, 10, 20, 30 };
        VALUES_ARRAY =  new int[] { -3, -2, -1, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
        X_RANGE_ARRAY = new float[] { leftColliderBoard+tileColliderRadius, leftColliderBoard+tileColliderRadius*2 };
        Y_RANGE_ARRAY = new float[] { bottomColliderBoard+tileColliderRadius, bottomColliderBoard+tileColliderRadius*2 };
        // Recreating the static lists on each Start keeps a reloaded scene from inheriting old
        // tiles or selections; this must come before DrawGrid, which reads them and both range
        // arrays.
        grid                        = new List<GameObject>();
        TRACK_POSITION              = new List<int>{ 1, 2 };
        this.VALUESLISTTARGET   = new List<int>{ -1, 2 };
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
    /// Same neighbor rule as isAddesToSelection, tested against the caller's list without changing
    /// anything. Example: last tile 0 with {0, 1} chosen leaves {2, 3}, so finger tile 2 gives true
    /// and tile 1 false.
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
    /// Random.Range with ints excludes the upper bound: the positive branch picks indices 3 to 11,
    /// values 1 to 9, and the other branch index 0 or 1, values −3 or −2.
    /// </summary>
    public int ChooseValue(bool isPositive){
        if(isPositive){
            return VALUES_ARRAY[ (UnityEngine.Random.Range( 3, VALUES_ARRAY.Length )) ];
        }else{
            return VALUES_ARRAY[ (UnityEngine.Random.Range( 0, 2 )) ];
        }
    } 

    /// <summary>
    /// Ends a drag. The selection and all tagged connectors are cleared. Then either the board
    /// resets, or, when counter is 1 and Points_tutorial counted more than one tile, the game
    /// pauses and the tiles play their exit animation. The scene change depends on counter alone.
    /// </summary>
    public static void RemoveOrDeselectTiles(int counter){
        selection.Clear();
        GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
        if(connections.Length > 0){
            foreach(GameObject conn in connections){ Destroy(conn); }
        }

        GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
        
        bool pLoad = false;
        if(counter == 1){
            pLoad = true;
        }else{
            pLoad = false;
        }

        // The reset branch clears Points_tutorial's tile count before and after deselecting, then
        // its calculator, then the displayed counter through the scene's Points_tutorial object.
        if(counter != 1 || !(Points_tutorial.currentCounterSelectedTile > 1) ){
            Points_tutorial.ResetCurrentCounterSelectedTile();
            foreach(GameObject tile in tiles){
                if(tile.GetComponent<Tile>().GetIsSelected()){
                    tile.GetComponent<Tile>().DeselectTile();
                }
            }
            Points_tutorial.ResetCurrentCounterSelectedTile();
            Points_tutorial.ResetCurrentCalculator();
            FindObjectOfType<Points_tutorial>().SetCurrentCounterText(0);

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
        
        // Being static, this method cannot read timeChangeScene or levelManager, so it finds the
        // object named Grid and lets that object's component run the delayed load; the scene needs
        // objects named FadePanel and Grid with those components.
        if(pLoad){
            GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
            GameObject.Find("Grid").GetComponent<Grid_tutorial>().ChangeSceneWithDelay();
        }
    }

    /// <summary>
    /// Invoke finds ChangeScene by name, so renaming that method breaks the scene change.
    /// </summary>
    public void ChangeSceneWithDelay(){
        Invoke("ChangeScene", timeChangeScene);
    }

    public void ChangeScene(){
        levelManager.GetComponent<LevelManager>().LoadLevel("03_tutorial");
    }

    public float SetTile_X(int column){
        return Grid_tutorial.X_RANGE_ARRAY[column-1];
    }

    public float SetTile_Y(int row){
        return Grid_tutorial.Y_RANGE_ARRAY[row-1];
    }

    /// <summary>
    /// Adds gridPos to the drag and reports whether it did. An empty drag accepts any tile;
    /// otherwise the tile must be unchosen and listed in vincles for the last one. Example: with
    /// {0, 3}, vincles[3] is {0, 1, 2}, so 1 or 2 is added, while 0 or 3 returns false.
    /// </summary>
    public bool isAddesToSelection(int gridPos){
        bool ris = false;
        if(selection.Count <= 0){
            selection.Add(gridPos);
            ris = true;
        }else{
            if(! selection.Contains(gridPos)){
                int[] lastTileVincles = Grid_tutorial.vincles[selection[selection.Count-1]];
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
    /// Builds tiles row by row, with i as row − 1 and j as column − 1, so grid index = i × 2 + j.
    /// Tiles in TRACK_POSITION take VALUESLISTTARGET values, tile 0 takes 5 and the remaining tile
    /// 3 takes 3; each tile starts unselected, with its sprite chosen from value and selected
    /// state.
    /// </summary>
    void DrawGrid(){

        for (int i= 0; i < 2 ; i++){
            for(int j=0; j < 2 ; j++){
                GameObject t = Instantiate (tile, transform.position, Quaternion.identity);

                int currentGridIndex = grid.Count;
                t.GetComponent<Tile>().SetGridPos(currentGridIndex);
                grid.Add(t);

                t.GetComponent<Tile>().SetRow(i+1);
                t.GetComponent<Tile>().SetColumn(j+1);
                t.GetComponent<Tile>().SetX(SetTile_X(t.GetComponent<Tile>().GetColumn()));
                t.GetComponent<Tile>().SetY(SetTile_Y(t.GetComponent<Tile>().GetRow()));

                if(TRACK_POSITION.Contains(currentGridIndex)){

                    int indexOFTargetTile = TRACK_POSITION.IndexOf(currentGridIndex);
                    t.GetComponent<Tile>().SetValue(VALUESLISTTARGET[indexOFTargetTile]);
                }
                else if(j == 0 && i == 0 ){
                    t.GetComponent<Tile>().SetValue(5);
                }else{
                    t.GetComponent<Tile>().SetValue(3);
                }

                t.GetComponent<Tile>().SetSelected(false);
                t.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(t.GetComponent<Tile>().GetValue(), t.GetComponent<Tile>().GetIsSelected());
                t.transform.position = new Vector2(t.GetComponent<Tile>().GetX(), t.GetComponent<Tile>().GetY());
                t.GetComponent<Tile>().SetBouns(0, string.Empty);
            }
        }
    }

    /// <summary>
    /// Draws a connector between the last two selected tiles. Pairs are matched explicitly, because
    /// on a two-wide board an index difference of 1 can be horizontal (0 to 1) or diagonal (2 to
    /// 1); each of the 12 ordered pairs has a branch. Offsets are a fixed 80 units, independent of
    /// tileColliderRadius.
    /// </summary>
    public void CreateConnection(){
        if(selection.Count <= 1){
            return;
        }
        int indexEnd = selection[selection.Count-1];
        int indexStart = selection[selection.Count-2];
        int val = indexEnd-indexStart;
        print(val);
           
        // Horizontal links sit 80 units from the end tile toward the start tile, at the end tile's
        // height.
        if(indexEnd == 1 && indexStart == 0){
            float piPosX_end = grid[indexEnd].transform.position.x - 80;
            GameObject conness = Instantiate(connectionPref, new Vector3(piPosX_end, grid[indexEnd].transform.position.y, grid[indexEnd].transform.position.z), Quaternion.identity);
            connectionsList.Add(conness);

        }else if(indexEnd == 2 && indexStart == 3){
            float piPosX_end = grid[indexEnd].transform.position.x + 80;
            GameObject conness = Instantiate(connectionPref, new Vector3(piPosX_end, grid[indexEnd].transform.position.y, grid[indexEnd].transform.position.z), Quaternion.identity);
            connectionsList.Add(conness);            
        }else if(indexEnd == 0 && indexStart == 1){
            float piPosX_end = grid[indexEnd].transform.position.x + 80;
            GameObject conness = Instantiate(connectionPref, new Vector3(piPosX_end, grid[indexEnd].transform.position.y, grid[indexEnd].transform.position.z), Quaternion.identity);
            connectionsList.Add(conness);
        }else if(indexEnd == 3 && indexStart == 2){
            float piPosX_end = grid[indexEnd].transform.position.x - 80;
            GameObject conness = Instantiate(connectionPref, new Vector3(piPosX_end, grid[indexEnd].transform.position.y, grid[indexEnd].transform.position.z), Quaternion.identity);
            connectionsList.Add(conness);
        }else if(indexEnd == 1 && indexStart == 2){
            print(" This diagonal 2");
            float piPosX_end = grid[indexStart].transform.position.x + 80;
            float piPosY =grid[indexStart].transform.position.y - 80;
            GameObject conness = Instantiate(connectionPref3, new Vector3(piPosX_end, piPosY, grid[indexEnd].transform.position.z), Quaternion.identity);
            connectionsList.Add(conness);
        }else if(indexEnd == 2 && indexStart == 1){
            print(" This diagonal 2");
            float piPosX_end = grid[indexEnd].transform.position.x + 80;
            float piPosY = grid[indexEnd].transform.position.y - 80;
            GameObject conness = Instantiate(connectionPref3, new Vector3(piPosX_end, piPosY, grid[indexEnd].transform.position.z), Quaternion.identity);
            connectionsList.Add(conness);
        }else if(indexEnd == 0 && indexStart == 3){
            print(" This diagonal 1");
            float piPosX_end = grid[indexEnd].transform.position.x + 80;
            float piPosY = grid[indexEnd].transform.position.y + 80;
            GameObject conness = Instantiate(connectionPref2, new Vector3(piPosX_end, piPosY, grid[indexEnd].transform.position.z), Quaternion.identity);
            connectionsList.Add(conness);
        }else if(indexEnd == 3 && indexStart == 0){
            print(" This diagonal 1");
            float piPosX_end = grid[indexEnd].transform.position.x - 80;
            float piPosY = grid[indexEnd].transform.position.y - 80;
            GameObject conness = Instantiate(connectionPref2, new Vector3(piPosX_end, piPosY, grid[indexEnd].transform.position.z), Quaternion.identity);
            connectionsList.Add(conness);
        }else if(indexEnd == 0 && indexStart == 2){
            float piPosY = grid[indexStart].transform.position.y - 80;
            GameObject conness = Instantiate(connectionPref, new Vector3(grid[indexEnd].transform.position.x , piPosY, grid[indexEnd].transform.position.z), Quaternion.Euler(0, 0, 90));
            connectionsList.Add(conness);
        }else if(indexEnd == 2 && indexStart == 0){
            float piPosY = grid[indexStart].transform.position.y + 80;
            GameObject conness = Instantiate(connectionPref, new Vector3(grid[indexEnd].transform.position.x , piPosY, grid[indexEnd].transform.position.z), Quaternion.Euler(0, 0, 90));
            connectionsList.Add(conness);
        }else if(indexEnd == 1 && indexStart == 3){
            float piPosY = grid[indexStart].transform.position.y - 80;
            GameObject conness = Instantiate(connectionPref, new Vector3(grid[indexEnd].transform.position.x , piPosY, grid[indexEnd].transform.position.z), Quaternion.Euler(0, 0, 90));
            connectionsList.Add(conness);
        }else if(indexEnd == 3 && indexStart == 1){
            float piPosY = grid[indexStart].transform.position.y + 80;
            GameObject conness = Instantiate(connectionPref, new Vector3(grid[indexEnd].transform.position.x , piPosY, grid[indexEnd].transform.position.z), Quaternion.Euler(0, 0, 90));
            connectionsList.Add(conness);
        }
    }

    public void DestoyAllConnection(){
        GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");
        if(connections.Length > 0){
            foreach(GameObject conn in connections){ Destroy(conn); }
        }
    }

    /// <summary>
    /// Undoes the newest drag step and does not read gridPos. It needs at least two selected tiles
    /// because it reads selection[Count − 2], which holds when CanRemoveLastTileSelection has just
    /// returned true. The newest connector is destroyed, and Points_tutorial's count and running
    /// value drop by the removed tile. The counter text shows the new last tile's value, and the
    /// removed tile is redrawn unselected.
    /// </summary>
    public void RemovibleFromIfPossibleSelection(int gridPos){
        GameObject conn;         
        if(connectionsList.Count > 0){
            conn = connectionsList[connectionsList.Count - 1];
            connectionsList.Remove(conn);
            Destroy(conn);
        }

        print("selection 1 :"+selection.Count);        
        // Both indices are read before RemoveAt shortens the list.
        int indexFromRemove = selection.Count-1;
        int removingIndex = selection[selection.Count-1];
        int bottomIndex  = selection[selection.Count-2];
        selection.RemoveAt(indexFromRemove);
        print("selection 1 :"+selection.Count);        
        

        Points_tutorial.DowngradeCurrentCounterSelectedTile();
        Points_tutorial.DrowngradeCurrentCalculator(grid[removingIndex].GetComponent<Tile>().GetValue() );

        FindObjectOfType<Points_tutorial>().SetCurrentCounterText( grid[bottomIndex].GetComponent<Tile>().GetValue() );

        grid[removingIndex].GetComponent<Tile>().SetSelected(false);
        grid[removingIndex].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(grid[removingIndex].GetComponent<Tile>().GetValue(), grid[removingIndex].GetComponent<Tile>().GetIsSelected());        
    }

    /// <summary>
    /// True only when at least two tiles are chosen and gridPos is second to last, meaning the
    /// finger returned to the previous tile. Example: with {0, 3, 1}, gridPos 3 gives true and 0 or
    /// 1 false.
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
