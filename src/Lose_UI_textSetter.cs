/*
 * Sets the game-over screen's three labels from per-language string lists, each indexed by the
 * shared language index.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Lose_UI_textSetter : MonoBehaviour {

	public Text lb_gameOver; 
	public Text lb_points; 
	public Text lb_level; 

	private void Awake() {
		// Awake runs before Start, so boots are reset before any label text is set.
		PreferencesGetter.resetBoots();
	}

	// Use this for initialization
	void Start () {
		
		lb_gameOver.text = StringsHandler.gameOver_list[LanguagesDetector.languageToUse];
		lb_points.text = StringsHandler.points_list[LanguagesDetector.languageToUse];
		lb_level.text = StringsHandler.level_list[LanguagesDetector.languageToUse];
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
