/*
 * Sets the hand sprite for the current theme when the object starts, using index 0 for the night
 * theme and index 1 otherwise.
 */
using UnityEngine;

public class hand_sprite_theme_selector : MonoBehaviour {

    public Sprite[] handSpritesArray;
    int colorIndex;

    // Use this for initialization
    void Start () {

        
        if (PreferencesGetter.isNightThemeOn)
            {
                colorIndex = 0;

            }
            else
            {
                colorIndex = 1;
            }

        GetComponent<SpriteRenderer>().sprite = handSpritesArray[colorIndex];
	}
	
}
