using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Set the theme for the options menu.
/// </summary>
public class OptionsThemeSetter : MonoBehaviour
{
    //sprites / images
    public Sprite[] sprites_button_secondary;
    /// <summary>
    /// Each array is indexed by indexColor, so each needs two entries.
    /// </summary>
    public Sprite[] sprites_back;
    public Sprite[] sprites_logo;
    public Sprite[] sprites_iconOption;

    //UI elements
    public Button back;
    public Button howToPlayBT;
    public Button feedbackBT;
    public Image logo;
    public Image icon_option;
    public Text label_music;
    public Text label_sounds;
    public Text credits;

	//index of sprites
	private int indexColor;



	/// <summary>
	/// Start is called before the first frame update.
	/// </summary>
	void Start()
    {
        // The theme is applied only once, at start; later palette changes reach this menu only
        // through another call to SetUITheme.
        SetUITheme();

    }

    /// <summary>
    /// Set theme of passed button.
    /// </summary>
    /// <param name="bt">Button.</param>
    public void SetButtonUI(Button bt) 
    {
        // Secondary button sprites come in normal/pressed pairs: colour 0 uses entries 0 and 1,
        // colour 1 uses entries 2 and 3.
        var spriteState = new SpriteState();
        var spriteIndex = indexColor;
        //if the colour index is 1
        if (spriteIndex == 1) { spriteIndex = 2; }  //then index becomes 2
        //associate passed button's sprites with the sprites in the sprite array according to the index above
        spriteState.disabledSprite = sprites_button_secondary[spriteIndex];
        spriteState.highlightedSprite = sprites_button_secondary[spriteIndex];
        // Needs spriteIndex + 1 to be in range, so the array holds at least 2 entries for colour 0
        // and 4 for colour 1.
        spriteState.pressedSprite = sprites_button_secondary[spriteIndex+1];
        bt.image.sprite = sprites_button_secondary[spriteIndex];
        bt.spriteState = spriteState;

        //also assign text color according to the index
        bt.GetComponentInChildren<Text>().color = GameStatus.labelOnSecondaryButtonColor[indexColor];
    }


    /// <summary>
    /// Assign the sprites (loaded from array) into UI components.
    /// </summary>
    public void SetUITheme()
    {
        
        // Palette 0 is the night theme and 1 the day theme.
        indexColor = PreferencesGetter.isNightThemeOn ? 0 : 1;

        //associate the UI elements with the sprites from the array
        icon_option.sprite = sprites_iconOption[indexColor];
        logo.sprite = sprites_logo[indexColor];
        back.image.sprite = sprites_back[indexColor];
        //the music and sounds label
        label_music.color = GameStatus.cellLabelColor[indexColor];
        label_sounds.color = GameStatus.cellLabelColor[indexColor];
        credits.color = GameStatus.buttonTextColor[indexColor];
        //set theme of "How To Play" button
        SetButtonUI(howToPlayBT);
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    void Update()
    {
        
    }
}
