using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Localizes the main menu play button.
/// </summary>
public class Main_UI_textSetter : MonoBehaviour {

	public Text playTXT; 

	// Use this for initialization
	void Start () {
		
		playTXT.text = StringsHandler.bt_play_list[LanguagesDetector.languageToUse];	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
