/*
 * Turns touch or mouse input into tile selection on the game board. Each frame, unless paused or a
 * hand animation is playing, it raycasts the pointer's world point against colliders and calls
 * SelectTile on any hit object tagged Tile, storing its grid position in pos. When the gesture
 * ends it hands the selection to RemoveOrDeselectTiles of the main grid, or of one of three
 * tutorial grids chosen by GameStatus.target, passing the matching points calculator. isCursor
 * tracks a mouse drag between button down and button up.
 */
using System;
using System.Linq;
using UnityEngine;

//---------------------------------------------------------------------------------------------------------------
public class TouchHandler2 : MonoBehaviour {


	public int pos;
	/// <summary>
	/// True from a mouse press on a tile until release; while true, touches are ignored and the
	/// mouse path keeps selecting tiles each frame.
	/// </summary>
	public bool isCursor;
	
	
	//-----------------------------------------------------------------------------------------------------------
	void Start () {
		
	}
	
	
	//-----------------------------------------------------------------------------------------------------------
    void Update()
    {
        if (GameStatus.isPause || GameStatus.isAnimationHand)
        {
            return;
        }
        int count = Input.touchCount;
        // Collected every frame so a raycast hit only counts when the object is currently tagged
        // Tile.
        GameObject[] tilesG = GameObject.FindGameObjectsWithTag("Tile"); 
        
        if(count > 0) 
        {
            if(!isCursor)
            {
                Touch touch = Input.GetTouch(0);
                TouchPhase phase = touch.phase;
                 // pos is cleared on every frame that has a touch, so it holds a grid position
                 // only on frames where a tile was hit.
                 pos = 0;
                switch (phase)
                {
                    case TouchPhase.Began:
					// A zero direction makes the ray a point test: it hits only a collider lying
					// under the touch's world position.
					RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);
					if(hit != null && hit.collider != null && hit.collider.gameObject!= null && tilesG.Contains(hit.collider.gameObject))
					{
						hit.collider.gameObject.GetComponent<Tile>().SelectTile();
						pos = hit.collider.gameObject.GetComponent<Tile>().GetGridPos();
					}
                        break;
                    case TouchPhase.Moved:
					RaycastHit2D hit2 = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);
					if(hit2 != null && hit2.collider != null && hit2.collider.gameObject!= null && tilesG.Contains(hit2.collider.gameObject))
					{
						hit2.collider.gameObject.GetComponent<Tile>().SelectTile();
						pos = hit2.collider.gameObject.GetComponent<Tile>().GetGridPos();
					}
                        break;
                    case TouchPhase.Stationary:
                        break;
                    case TouchPhase.Ended:
                // In tutorial mode a target outside 1 to 3 resolves nothing, and the selection is
                // left as it is.
                if(GameStatus.isTutorial){
                    if(GameStatus.target == 1){
                    Grid_tutorial.RemoveOrDeselectTiles(Points_tutorial.currentCalculator);
                    }else if(GameStatus.target == 2){
                    Grid_tutorial_2.RemoveOrDeselectTiles(Points_tutorial2.currentCalculator);
                    }else if(GameStatus.target == 3){
                    Grid_tutorial_3.RemoveOrDeselectTiles(Points_tutorial3.currentCalculator);
                    }
                } else {
                    Grid.RemoveOrDeselectTiles(Points.currentCalculator);
                }
                break;
                    case TouchPhase.Canceled:
                        break;
                }
            }
        }else // count == 0 - Web apps with the mouse
        {
            if(!isCursor){ 
                if(Input.GetMouseButtonDown(0))
                {
                    RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    pos = 0;
                    if(hit != null && hit.collider != null && hit.collider.gameObject!= null && tilesG.Contains(hit.collider.gameObject))
                    {
                        isCursor = true;
                        hit.collider.gameObject.GetComponent<Tile>().SelectTile();
						pos = hit.collider.gameObject.GetComponent<Tile>().GetGridPos();
                    }else{
						// A press that misses every tile leaves isCursor false, so dragging onto
						// tiles afterwards selects nothing until a press lands on one.
						isCursor = false;
					}
                    print("IS CURSOR? = "+ isCursor);
                }
            }else{
                if(Input.GetMouseButtonUp(0)){
                    if(GameStatus.isTutorial)
                    {
                        if(GameStatus.target == 1){
                        Grid_tutorial.RemoveOrDeselectTiles(Points_tutorial.currentCalculator);
                        }else if(GameStatus.target == 2){
                        Grid_tutorial_2.RemoveOrDeselectTiles(Points_tutorial2.currentCalculator);
                        }else if(GameStatus.target == 3){
                        Grid_tutorial_3.RemoveOrDeselectTiles(Points_tutorial3.currentCalculator);
                        }
                    } else {
                        Grid.RemoveOrDeselectTiles(Points.currentCalculator);
                    }
                    isCursor = false;
                }else{
                    // Button still held after a press on a tile: each frame SelectTile is called
                    // on whatever tile lies under the pointer, giving drag selection.
                    RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                    if(hit != null && hit.collider != null && hit.collider.gameObject!= null && tilesG.Contains(hit.collider.gameObject))
                    {
                        isCursor = true;
                        hit.collider.gameObject.GetComponent<Tile>().SelectTile();
					    pos = hit.collider.gameObject.GetComponent<Tile>().GetGridPos();
                    }                    
                }
            }
        }
    }
	

}
