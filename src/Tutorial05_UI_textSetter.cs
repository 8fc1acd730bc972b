using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Localizes the fifth tutorial's start button and message.
/// </summary>
public class Tutorial05_UI_textSetter : MonoBehaviour {

	public Text startTXT;
	public Text messageTXT;
		 
	// Use this for initialization
	void Start () {
		
		startTXT.text = StringsHandler.tutorial_05_bt_start_list[LanguagesDetector.languageToUse];
		messageTXT.text = StringsHandler.tutorial_05_message1_list[LanguagesDetector.languageToUse];
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
