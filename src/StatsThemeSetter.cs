using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Set the theme for the stats menu.
/// Associate the UI Elements with the sprites from their respectiv array.
/// </summary>
public class StatsThemeSetter : MonoBehaviour
{
    //sprites / images
    public Sprite[] image_settings;
    /// <summary>
    /// Each array is read at indexColor, 0 for the night theme and 1 for the day theme, so each
    /// needs two entries.
    /// </summary>
    public Sprite[] image_back;
    public Sprite[] image_logo;

    //UI Elements
    public Button back;
    public Image icon_settings;
    public Image icon_logo;
    public Text topLevelTXT;
    public Text topScoreTXT;
    public Text longestGameTXT;
    public Text topLevel_value;
    public Text topScore_value;
    public Text longestGame_value;

	//index to get the correct sprite from the arrays
	private int indexColor;

    /// <summary>
    /// Start is called before the first frame update.
    /// </summary>
    void Start()
    {
        // Set before SetUITheme, since that method reads the index without resetting it.
        indexColor = PreferencesGetter.isNightThemeOn ? 0 : 1;

        SetUITheme();

        topLevel_value.text = PlayerPrefsManager.GetBestTarget().ToString();
        topScore_value.text = PlayerPrefsManager.GetBestScore().ToString();
        longestGame_value.text = PlayerPrefsManager.GetSeconds().ToString();
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    void Update()
    {
        
    }

    /// <summary>
    /// Get the correct sprite from each of the respective arrays using the index.
    /// Associate the UI Elements with the correct sprite.
    /// </summary>
    public void SetUITheme()
    {
       
        icon_logo.sprite = image_logo[indexColor];
        back.image.sprite = image_back[indexColor];
        icon_settings.sprite = image_settings[indexColor];

        // Labels take the cell label colour and values the cell value colour, both from the same
        // palette index.
        topLevelTXT.color = GameStatus.cellLabelColor[indexColor];
        topScoreTXT.color = GameStatus.cellLabelColor[indexColor];
        longestGameTXT.color = GameStatus.cellLabelColor[indexColor];
        topLevel_value.color = GameStatus.cellValueColor[indexColor];
        topScore_value.color = GameStatus.cellValueColor[indexColor];
        longestGame_value.color = GameStatus.cellValueColor[indexColor];
    }
}
