/*
 * Plays button sounds and handles the toggle buttons on the options screen. ReproduceSound stays
 * silent while GameStatus.animationRunning is set. ToogleSound finds which toggle was pressed by
 * comparing it with scene objects found by name. It then flips the saved preference and the
 * in-memory flag, and updates the label, its colour and the music.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonSoundHandler : MonoBehaviour
{

    public AudioClip soundButton;
    public AudioClip soundToggle;

    public void ReproduceSound()
    {
        if (PreferencesGetter.isSoundsOn && !GameStatus.animationRunning)
        {
            PlayAudioClip.PlayClipAt(soundButton, Vector3.zero);
        }
    }

    public void ToogleSound(GameObject button)
    {

        // Checked before the flag flips, so switching sounds off still plays the click and
        // switching them on does not.
        if (PreferencesGetter.isSoundsOn)
        {
          PlayAudioClip.PlayClipAt(soundToggle, Vector3.zero);
        }

        int buttonId;
        if (button == GameObject.Find("ButtonMusic"))
        {
            buttonId = 1;
        }else if(button == GameObject.Find("ButtonSounds"))
        {
            buttonId = 2;
        }else if(button == GameObject.Find("ButtonNight"))
        {
            buttonId = 3;
        }else if(button == GameObject.Find("ButtonGameServices"))
        {
            buttonId = 4;
        }
        else
        {
            // "ButtonGameServices" maps to 4, which no case below handles, so that button only
            // plays the sound.
            buttonId = 0;
        }

        int indexColor;
        if (PreferencesGetter.isNightThemeOn)
        {
            indexColor = 0;
        }
        else
        {
            indexColor = 1;
        }

        switch (buttonId)
        {
            case 1:
                // The saved value is toggled first and the in-memory flag second; the label then
                // follows the new flag.
                PlayerPrefsManager.SetMusicStatus();
                PreferencesGetter.isMusicOn = !PreferencesGetter.isMusicOn;
                                
                GameObject persistentMusic;
                persistentMusic = GameObject.Find("Persistent Music");
                
                if (PreferencesGetter.isMusicOn)
                {
                    button.GetComponentInChildren<Text>().text = StringsHandler.bt_on_list[LanguagesDetector.languageToUse];
                    button.GetComponentInChildren<Text>().color = GameStatus.correctSequenceColor[indexColor];

                    // Turning music on plays the first clip of the music manager's array.
                    persistentMusic.GetComponent<MusicManager>().PlayLoadedClip(persistentMusic.GetComponent<MusicManager>().levelMusicCangeArray[0]);
                }
                else
                {
                    button.GetComponentInChildren<Text>().text = StringsHandler.bt_off_list[LanguagesDetector.languageToUse];
                    button.GetComponentInChildren<Text>().color = GameStatus.warningColor[indexColor];

                    persistentMusic.GetComponent<MusicManager>().StopMusic();
                }

                break;
            case 2:
                PlayerPrefsManager.SetSoundStatus();
                PreferencesGetter.isSoundsOn = !PreferencesGetter.isSoundsOn;

                if (PreferencesGetter.isSoundsOn)
                {
                    button.GetComponentInChildren<Text>().text = StringsHandler.bt_on_list[LanguagesDetector.languageToUse];
                    button.GetComponentInChildren<Text>().color = GameStatus.correctSequenceColor[indexColor];
                   
                }
                else
                {
                    button.GetComponentInChildren<Text>().text = StringsHandler.bt_off_list[LanguagesDetector.languageToUse];
                    button.GetComponentInChildren<Text>().color = GameStatus.warningColor[indexColor];
                    
                }

                break;
            case 3:
                // The night button only refreshes the option labels here; the indexColor computed
                // above is not used in this case.
                FindObjectOfType<Options_UI_textSetter>().setTextMusicStatus();
                FindObjectOfType<Options_UI_textSetter>().setTextNightThemeStatus();
                FindObjectOfType<Options_UI_textSetter>().setTextSoundsStatus();
                break;
            case 0:
                break;
        }
        
    }
}
