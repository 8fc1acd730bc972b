using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Localizes the first tutorial's start button and message.
/// </summary>
public class Tutorial01_UI_textSetter : MonoBehaviour {

	public Text startTXT;
	public Text messageTXT;
		 
	// Use this for initialization
	void Start () {
		
		startTXT.text = StringsHandler.tutorial_01_bt_start_list[LanguagesDetector.languageToUse];
		messageTXT.text = StringsHandler.tutorial_01_message1_list[LanguagesDetector.languageToUse];
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
