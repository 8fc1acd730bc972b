using UnityEngine;

/// <summary>
/// Tile block behaviour.
/// </summary>
public class Tile : MonoBehaviour
{
    //rotation speed
    public float rotationSpeed;
    //time bonus-plus prefab
    public GameObject timeBonus;
    //real time-plus/bonus object
    private GameObject bonusObj;

    //sound prefab for tile selection
    public AudioClip audioClip_select;


    //bonus time for each selected tile
    private int bonusTime;

    //position in the grid
    public int gridPos;
    //column and row
    private int column;
    /// <summary>
    /// Column and row are only stored and returned here; selection checks go through gridPos.
    /// </summary>
    private int row;

    //tile value
    public int value;

    //is the tile selected ?
	private bool isSelected;

    //whether to make the rotation or not
    private bool toRotate = true;

    //the x and y attributes of the tile
	private float x;
	/// <summary>
	/// Coordinates kept apart from transform.position; they are only stored and returned here.
	/// </summary>
	private float y;

    /// <summary>
    /// Deselect the tile and remove it from the current selection/equation.
    /// </summary>
	public void DeselectTile()
    {
        //if this tile is not selected then exit
        if (GetIsSelected() == false) { return; }

        //set flag
        SetSelected(false);

        //set sprite for sprite renderer (that is selected according to whether the tile is selected or not)
        this.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
    }


    /// <summary>
    /// Select the tile and add it to the connection.
    /// </summary>
	public void SelectTile()
	{
        //==================
        //if this tile is already selected then we will need to deselect it
        //==================

        if (GetIsSelected() == true)
		{

            // In a tutorial, GameStatus.target picks which grid and points type is active (1, 2 or
            // 3); any other target leaves the tap with no effect.
            if (GameStatus.isTutorial){
                if(GameStatus.target == 1)
                {

                        // A selected tile is removed only when the grid allows it, so tiles leave
                        // the selection in order and not from the middle.
                        bool canRemove = GameObject.Find("Grid").GetComponent<Grid_tutorial>().CanRemoveLastTileSelection(this.gridPos);
                        if(canRemove == true)
                        {
                            GameObject.Find("Grid").GetComponent<Grid_tutorial>().RemovibleFromIfPossibleSelection(this.gridPos);
                        }

                    
                }
                else if(GameStatus.target == 2)
                {
                    bool canRemove = GameObject.Find("Grid").GetComponent<Grid_tutorial_2>().CanRemoveLastTileSelection(this.gridPos);
                    if (canRemove == true)
                    {
                        GameObject.Find("Grid").GetComponent<Grid_tutorial_2>().RemovibleFromIfPossibleSelection(this.gridPos);
                    }
                }

                else if (GameStatus.target == 3)
                {
                    bool canRemove = GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().CanRemoveLastTileSelection(this.gridPos);
                    if (canRemove == true)
                    {
                        GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().RemovibleFromIfPossibleSelection(this.gridPos);
                    }
                }
            }
            else
            {
                    // The grid is looked up by name here but by type when adding, so the scene
                    // needs an object named "Grid" holding the matching component.
                    bool canRemove = GameObject.Find("Grid").GetComponent<Grid>().CanRemoveLastTileSelection(this.gridPos);
                    if (canRemove == true)
                    {
                        GameObject.Find("Grid").GetComponent<Grid>().RemovibleFromIfPossibleSelection(this.gridPos);
                }
            }
            // Tapping a selected tile never continues on to selection, whether or not it was
            // removed.
            return;
        }


        //===================
        //if this tile was not selected then it can be added to the connection of selected tiles in case
        //it fulfils certain condition (see isAddesToSelection method from Grid.cs script)

        bool canAddToConnection = false;
        // Same target dispatch as above; with an unknown tutorial target, canAddToConnection stays
        // false and the tap is ignored.
        if (GameStatus.isTutorial)
        {
            if (GameStatus.target == 1)
            {
                canAddToConnection = GameObject.FindObjectOfType<Grid_tutorial>().isAddesToSelection(GetGridPos());
            }
            else if (GameStatus.target == 2)
            {
                canAddToConnection = GameObject.FindObjectOfType<Grid_tutorial_2>().isAddesToSelection(GetGridPos());
            }
            else if (GameStatus.target == 3)
            {
                canAddToConnection = GameObject.FindObjectOfType<Grid_tutorial_3>().isAddesToSelection(GetGridPos());
            }
        }
        else
        {
            canAddToConnection = GameObject.FindObjectOfType<Grid>().isAddesToSelection(GetGridPos());
        }

        //can not add to connection
        if (canAddToConnection == false) { return; }


        //add tile to connection
        SetSelected(true);
        //play audio
        if (PreferencesGetter.isSoundsOn == true)
        {
             // The flag is set before the sound and the score updates, and the sprite lookup
             // further down reads it to pick the selected sprite.
             PlayAudioClip.PlayClipAt(audioClip_select, this.gameObject.transform.position);
        }
        // The selection count and sum are kept in static members, while the counter text needs the
        // scene instance.
        if (GameStatus.isTutorial)
        {
            if (GameStatus.target == 1)
            {
                //grow count of selected tiles 
                Points_tutorial.GrowCurrentCounterSelectedTile();
                //grow evaluation of the formula
                Points_tutorial.GrowCurrentCalculator(GetValue());
                //set counter
                GameObject.FindObjectOfType<Points_tutorial>().SetCurrentCounterText(GetValue());

            }
            else if (GameStatus.target == 2)
            {
                //grow count of selected tiles 
                Points_tutorial2.GrowCurrentCounterSelectedTile();
                //grow evaluation of the formula
                Points_tutorial2.GrowCurrentCalculator(GetValue());
                //set counter
                GameObject.FindObjectOfType<Points_tutorial2>().SetCurrentCounterText(GetValue());

      
            }
            else if (GameStatus.target == 3)
            {
                //grow count of selected tiles 
                Points_tutorial3.GrowCurrentCounterSelectedTile();
                //grow evaluation of the formula
                Points_tutorial3.GrowCurrentCalculator(GetValue());
                //set counter
                GameObject.FindObjectOfType<Points_tutorial3>().SetCurrentCounterText(GetValue());


            }

        }
        else
        {
            //grow count of selected tiles 
            Points.GrowCurrentCounterSelectedTile();
            //grow evaluation of the formula
            Points.GrowCurrentCalculator(GetValue());
            //set counter
            GameObject.FindObjectOfType<Points>().SetCurrentCounterText(GetValue());

        }


        // The connection is drawn after the sums are updated and the flag is set, so the grid sees
        // this tile as selected.
        if (GameStatus.isTutorial)
        {
            if (GameStatus.target == 1)
            {
                //create connection
                GameObject.Find("Grid").GetComponent<Grid_tutorial>().CreateConnection();
                //set tiles sprite

                this.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
            }
            else if (GameStatus.target == 2)
            {
                //create connection
                GameObject.Find("Grid").GetComponent<Grid_tutorial_2>().CreateConnection();
                //set tiles sprite

                this.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
            }
            else if (GameStatus.target == 3)
            {
                //create connection
                GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().CreateConnection();
                //set tiles sprite
                this.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
            }

        }
        else
        {
            //create connection
            GameObject.Find("Grid").GetComponent<Grid>().CreateConnection();
            //set tiles sprite

            this.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(GetValue(), GetIsSelected());
        }




    }

    /// <summary>
    /// Invoke the rotation method after 0.3 seconds.
    /// </summary>
    public void ScaleTile()
    {
        // The delay gives the tile time before the trigger fires; the tile is held by name, so
        // renaming the method breaks the call.
        Invoke("StartScaleAnimation", 0.3f);
    }

    /// <summary>
    /// Start the scale animation
    /// </summary>
    public void StartScaleAnimation()
    {
        // The Animator must have a trigger named "rotation_trigger".
        gameObject.GetComponent<Animator>().SetTrigger("rotation_trigger");
    }


 
    /// <summary>
    /// Null until SetBouns creates a bonus object; Start resets it to null.
    /// </summary>
    public GameObject GetBonusObj()
    {
        return this.bonusObj;
    }

    /// <summary>
    /// Set whether to make the rotation (turning the tiles on restart)
    /// </summary>
    /// <param name="_toRotate">To rotate.</param>
    public void SetToRotate(bool _toRotate)
    {
        toRotate = _toRotate;
    }


    /// <summary>
    /// Gets the to rotate.
    /// </summary>
    /// <returns>The to rotate.</returns>
    public bool GetToRotate()
    {
        return this.toRotate;
    }

    /// <summary>
    /// Sets whether the tile is selected.
    /// </summary>
    /// <param name="_isSelected">Is selected.</param>
    public void SetSelected(bool _isSelected)
    {
        isSelected = _isSelected;
    }

    /// <summary>
    /// Gets whether the tile is selected.
    /// </summary>
    /// <returns><c>true</c>, if selected, <c>false</c> otherwise.</returns>
    public bool GetIsSelected()
    {
        return this.isSelected;
    }

    /// <summary>
    /// Sets the value.
    /// </summary>
    /// <param name="_value">Value.</param>
    public void SetValue(int _value)
    {
        this.value = _value;
    }

    /// <summary>
    /// Gets the Tile value.
    /// </summary>
    /// <returns>The value.</returns>
    public int GetValue()
    {
        return this.value;
    }

    /// <summary>
    /// Sets the column.
    /// </summary>
    /// <param name="_column">Column.</param>
    public void SetColumn(int _column)
    {
        this.column = _column;
    }

    /// <summary>
    /// Gets the column.
    /// </summary>
    /// <returns>The column.</returns>
    public int GetColumn()
    {
        return this.column;
    }

    /// <summary>
    /// Sets the row.
    /// </summary>
    /// <param name="_row">Row.</param>
    public void SetRow(int _row)
    {
        this.row = _row;
    }

    /// <summary>
    /// Gets the row.
    /// </summary>
    /// <returns>The row.</returns>
    public int GetRow()
    {
        return this.row;
    }

    /// <summary>
    /// Sets the x.
    /// </summary>
    /// <param name="_x">The x coordinate.</param>
    public void SetX(float _x)
    {
        x = _x;
    }

    /// <summary>
    /// Gets the x coordinate.
    /// </summary>
    /// <returns>The x.</returns>
    public float GetX()
	{
        return this.x;
	}

    /// <summary>
    /// Sets the y.
    /// </summary>
    /// <param name="_y">The y coordinate.</param>
    public void SetY(float _y)
    {
        y = _y;
    }

    /// <summary>
    /// Gets the y.
    /// </summary>
    /// <returns>The y.</returns>
    public float GetY()
    {
        return this.y;
    }

    /// <summary>
    /// Sets the grid position.
    /// </summary>
    /// <param name="_gridPos">Grid position.</param>
    public void SetGridPos(int _gridPos)
	{
        gridPos = _gridPos;
	}

    /// <summary>
    /// Gets the grid position.
    /// </summary>
    /// <returns>The grid position.</returns>
    public int GetGridPos()
	{
        return this.gridPos;
	}

    /// <summary>
    /// Set the bonus time.
    /// </summary>
    /// <param name="_bonusTime">Bonus time.</param>
    /// <param name="type">Type of bonus.</param>
    public void SetBouns(int _bonusTime, string type)
    {
        // The incoming values are copied so the bonus type can be changed while the original type
        // stays available for the checks.
        var _bonusTimeToSet = _bonusTime;
        var _bonusType = type;

        //-------
        //additional bonuses from special bonuses
        //-------
        if(type.Equals("freez") && GameObject.FindObjectOfType<UnlockSpecialBonusHandler>().GetFreezActiveStatus() == true)
        {
            _bonusTimeToSet = 2;
            _bonusType = "time";
        }
        else if (type.Equals("skip") && GameObject.FindObjectOfType<UnlockSpecialBonusHandler>().GetSkipActiveStatus() == true)
        {
            _bonusTimeToSet = 2;
            _bonusType = "time";
        }
        else if (type.Equals("multiply") && GameObject.FindObjectOfType<UnlockSpecialBonusHandler>().GetMultiplyActiveStatus() == true)
        {
            _bonusTimeToSet = 2;
            _bonusType = "time";
        }

        //---------------
        //in case the freez time bonus is currently active (and freez on tiles was taken, just freez)
        if(type.Equals("freez") && GameObject.Find("Timer").GetComponent<Countdown>().isFreezTime == true)
        {
            _bonusTimeToSet = 2;
            _bonusType = "time";
        }


        //set bonusTime
        bonusTime = _bonusTimeToSet;

        //instantiate time bonus-plus object (if type is different than empty string)
        if (type != string.Empty)
        {
            // Placed 50 units right and up from the tile, in world units.
            Vector3 position = new Vector3(this.transform.position.x+50, this.transform.position.y+50, this.transform.position.z);
            // Each call creates a new object and overwrites the stored reference, so the earlier
            // object is no longer tracked here.
            bonusObj = Instantiate(timeBonus, position, Quaternion.identity);

            //set the type of bonus
            bonusObj.GetComponent<TimeBonusScript>().SetBonusType(_bonusType);

            //set the sprite of the bonus
            bonusObj.GetComponent<TimeBonusScript>().SetSpriteBonus(bonusTime);

            //set value of the bonus
            bonusObj.GetComponent<TimeBonusScript>().SetValue(bonusTime);

            //set grid position of the bonus
            bonusObj.GetComponent<TimeBonusScript>().SetGridBonusPos(this.GetGridPos());
        }
    }

    /// <summary>
    /// Gets the bonus time.
    /// </summary>
    /// <returns>The bonus time.</returns>
    public int GetBonusTime()
    {
        return this.bonusTime;
    }


    /// <summary>
    /// Destroy the game object associated with the tile.
    /// </summary>
    public void DestroyTileObject()
    {
        Destroy(this.gameObject);
    }



    /// <summary>
    /// Start is called before the first frame update.
    /// </summary>
    void Start()
    {
        // Start runs after the first frame begins, so a SetBouns call made before Start would have
        // its object reference cleared here.
        bonusObj = null;
    }


}
