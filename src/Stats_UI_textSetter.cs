/*
 * Sets the statistics screen's three captions (top level, high score, longest game) from
 * per-language string lists indexed by the shared language index when the scene starts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Stats_UI_textSetter : MonoBehaviour {

	public Text lb_topLevel; 
	public Text lb_highScore; 
	public Text lb_longestGame; 

	// Use this for initialization
	void Start () {
		
		lb_topLevel.text = StringsHandler.lb_topLevel_list[LanguagesDetector.languageToUse];
		lb_highScore.text = StringsHandler.lb_highScore_list[LanguagesDetector.languageToUse];
		lb_longestGame.text = StringsHandler.lb_longestGame_list[LanguagesDetector.languageToUse];
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
