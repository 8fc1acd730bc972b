using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Set the theme of the Main Scene.
/// Associate the currently play button's sprite, the sprite for the rest ofthe buttons and the logo
/// with the sprites from each of the respective arrays.
/// </summary>
public class MainThemeSetter : MonoBehaviour
{
    //array of Sprites for buttons play
    public Sprite[] button_PLAY;
    //array of Sprites for the rest of the buttons
    public Sprite[] button_OPTION;
    /// <summary>
    /// Each of these two arrays needs two entries: index 0 is used with the night theme, index 1
    /// otherwise.
    /// </summary>
    public Sprite[] button_STATS;

    //array with Sprites for logo
    public Sprite[] image_LOGO;

    public Button playBT;
    public Button optionBT;
    public Button statsBT;
    public Image logo;
    /// <summary>
    /// Not read anywhere in this class.
    /// </summary>
    public Sprite[] loginAndroidSprites;

    /// <summary>
    /// Start is called before the first frame update.
    /// </summary>
    void Start()
    {
        SetUITheme();
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    void Update()
    {
    }

    /// <summary>
    /// Assign the sprite for each button.
    /// </summary>
    public void SetUITheme()
    {
        // The play button array needs four entries: 0 and 1 are the normal and pressed sprites for
        // night, 2 and 3 the same pair for day.
        if (PreferencesGetter.isNightThemeOn == true)
        {
            // Disabled and highlighted share the normal sprite so only a press changes the look;
            // the state is assigned whole, because SpriteState is a struct.
            var spriteState = new SpriteState();
            spriteState.disabledSprite = button_PLAY[0];
            spriteState.highlightedSprite = button_PLAY[0];
            spriteState.pressedSprite = button_PLAY[1];
            playBT.image.sprite = button_PLAY[0];
            playBT.spriteState = spriteState;

			optionBT.image.sprite = button_OPTION[0];
            statsBT.image.sprite = button_STATS[0];
            logo.sprite = image_LOGO[0];
        }
		else
        {
            var spriteState = new SpriteState();
            spriteState.disabledSprite = button_PLAY[2];
            spriteState.highlightedSprite = button_PLAY[2];
            spriteState.pressedSprite = button_PLAY[3];
            playBT.image.sprite = button_PLAY[2];
            playBT.spriteState = spriteState;

            optionBT.image.sprite = button_OPTION[1];
            statsBT.image.sprite = button_STATS[1];
            logo.sprite = image_LOGO[1];
        }
    }
}
