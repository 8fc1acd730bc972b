/*
 * Fills the options screen's labels and on/off status buttons from per-language string lists
 * indexed by the shared language index. Each status setter first picks indexColor from the
 * night-theme flag, then chooses the on or off string and a matching colour from the GameStatus
 * colour arrays, so the setters can be re-run after a preference changes. Start labels music and
 * sounds but does not call the night-theme setter.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Options_UI_textSetter : MonoBehaviour {

	public Text lb_music; 
	public Text lb_sounds; 
	public Text lb_gameCenter;
	public Text bt_credits;
	public Text bt_musicStatus, bt_soundsStatus, bt_nightThemeStatus;
	public Text bt_gameCenterStatus;
	public Text bt_howToPlay; 
	public Text bt_feedBack; 
	public Text bt_rateFiveStars; 

	/// <summary>
	/// Index into the GameStatus colour arrays: 0 under the night theme, 1 otherwise; it is
	/// recomputed in every setter so it tracks the current theme.
	/// </summary>
	public int indexColor;

	// Use this for initialization
	void Start () {

		if (PreferencesGetter.isNightThemeOn)
		{
			indexColor = 0;
		}
		else
		{
			indexColor = 1;
		}

		lb_music.text = StringsHandler.lb_music_list[LanguagesDetector.languageToUse];
		lb_sounds.text = StringsHandler.lb_sounds_list[LanguagesDetector.languageToUse];
		bt_credits.text = StringsHandler.bt_credits_list[LanguagesDetector.languageToUse];
		setTextMusicStatus();
		setTextSoundsStatus();
		bt_howToPlay.text = StringsHandler.bt_tutorial_list[LanguagesDetector.languageToUse];
		bt_rateFiveStars.text = StringsHandler.bt_rate_list[LanguagesDetector.languageToUse];

	}

	public void setTextMusicStatus(){
		if (PreferencesGetter.isNightThemeOn)
		{
			indexColor = 0;
		}
		else
		{
			indexColor = 1;
		}

		// Example: night theme on and music on gives the on string coloured
		// correctSequenceColor[0]; day theme with music off gives the off string coloured
		// warningColor[1].
		if(PreferencesGetter.isMusicOn){
			bt_musicStatus.text = StringsHandler.bt_on_list[LanguagesDetector.languageToUse];
			bt_musicStatus.color = GameStatus.correctSequenceColor[indexColor];
		}else{
			bt_musicStatus.text = StringsHandler.bt_off_list[LanguagesDetector.languageToUse];
			bt_musicStatus.color = GameStatus.warningColor[indexColor];
		}
	}

	public void setTextSoundsStatus(){
		if (PreferencesGetter.isNightThemeOn)
		{
			indexColor = 0;
		}
		else
		{
			indexColor = 1;
		}

		if(PreferencesGetter.isSoundsOn){
			bt_soundsStatus.text = StringsHandler.bt_on_list[LanguagesDetector.languageToUse];
			bt_soundsStatus.color = GameStatus.correctSequenceColor[indexColor];
		}else{
			bt_soundsStatus.text = StringsHandler.bt_off_list[LanguagesDetector.languageToUse];
			bt_soundsStatus.color = GameStatus.warningColor[indexColor];
		}
	}

    public void setTextNightThemeStatus()
    {
        // When the day theme is not available this method changes nothing, leaving the button's
        // text and colour as they were.
        if (PreferencesGetter.isThemeDayAvailable)
        {
            if (PreferencesGetter.isNightThemeOn)
            {
                indexColor = 0;
            }
            else
            {
                indexColor = 1;
            }
            if (PreferencesGetter.isNightThemeOn)
            {
                bt_nightThemeStatus.text = StringsHandler.bt_on_list[LanguagesDetector.languageToUse];
                bt_nightThemeStatus.color = GameStatus.correctSequenceColor[indexColor];
            }
            else
            {
                bt_nightThemeStatus.text = StringsHandler.bt_off_list[LanguagesDetector.languageToUse];
                bt_nightThemeStatus.color = GameStatus.warningColor[indexColor];
            }
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
