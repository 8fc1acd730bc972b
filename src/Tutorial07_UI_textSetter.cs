/*
 * Sets the seventh tutorial's start button, message and pop-up texts from per-language string
 * lists indexed by the shared language index.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Tutorial07_UI_textSetter : MonoBehaviour {

	public Text startTXT;
	public Text messageTXT;
	public Text popUpTitle;
	public Text popUpText;
	public Text popUpYes;
	public Text popUpNo;
		 
	// Use this for initialization
	void Start () {
		
		startTXT.text = StringsHandler.tutorial_07_bt_start_list[LanguagesDetector.languageToUse];
		messageTXT.text = StringsHandler.tutorial_07_message1_list[LanguagesDetector.languageToUse];
		// The pop-up title comes from a fixed English string rather than a per-language list, so
		// it stays the same whatever language is selected.
		popUpTitle.text = Strings_en.tutorial_07_popup_title_Android;
		popUpText.text = StringsHandler.tutorial_07_popup_text_list[LanguagesDetector.languageToUse];
		popUpNo.text = StringsHandler.tutorial_07_popup_no[LanguagesDetector.languageToUse];
		popUpYes.text = StringsHandler.tutorial_07_popup_yes[LanguagesDetector.languageToUse];
	}
}
