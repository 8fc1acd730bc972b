/*
 * Runs the in-game countdown timer. Awake picks the starting seconds from the boost flags in
 * PreferencesGetter and the LookVideo flags, and Start picks the colour theme and shows the first
 * value. StartCountDown schedules UpdateTimeText and GrowTimePlayed once a second; StopCountDown
 * and the grow methods cancel them and set GameStatus.isPause. While freeze is on, each tick
 * counts frozen seconds instead of taking one away. Reaching zero shuts down the board, saves the
 * played seconds and redraws the tiles. GameOver then follows after 2 seconds and LoadLoseScene
 * after timeToChangeScene.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class Countdown : MonoBehaviour {

    public AudioClip audioClip_warning;
    public AudioClip audioClip_end;
    public Text text;
    /// <summary>
    /// Target of the zoom trigger that AnimateTime fires.
    /// </summary>
    public GameObject timeObj; 

    /// <summary>
    /// Seconds remaining, kept at 0 or above by UpdateTimeText; the static warning methods read it
    /// through FindObjectOfType.
    /// </summary>
    public int timeLeft;
    /// <summary>
    /// Grows by one each second through GrowTimePlayed, which keeps running while frozen, so frozen
    /// seconds count too; saved when time runs out.
    /// </summary>
    public int playedTime;

    public float timeToChangeScene;

    /// <summary>
    /// 0 with the night theme, otherwise 1; indexes every GameStatus colour array used here.
    /// </summary>
    public int indexColor;

    public bool isFreezTime;
    /// <summary>
    /// Counts frozen ticks; a freeze ends when it reaches 7.
    /// </summary>
    public int timeOfFreez;


    void Awake()
    {

        // The first matching flag wins, so with both the 70 and 100 flags set the timer starts at
        // 70. Unlike the other boost branches, the combo branch does not call resetBoots.
        if (PreferencesGetter.is_boost_70seconds)
        {
            timeLeft = 70;
            PreferencesGetter.resetBoots();
        }
        else if (PreferencesGetter.is_boost_100seconds_USED)
        {
            timeLeft = 100;
            PreferencesGetter.resetBoots();
        }
        else if (PreferencesGetter.is_boost_120seconds_USED)
        {
            timeLeft = 120;
            PreferencesGetter.resetBoots();
        }
        else if (PreferencesGetter.is_boost_combo_USED)
        {
            timeLeft = 120;
        }
        else if (LookVideo.award)
        {
            timeLeft = 65;
            PreferencesGetter.resetBoots();
            // Clearing the flag here makes the video reward apply to one round only.
            LookVideo.award = false;
        }
        else if (LookVideo.resume)
        {
            timeLeft = 60;
            PreferencesGetter.resetBoots();
        }
        else
        {
            timeLeft = 60; 
        }        
    }

    /// <summary>
    /// Only marks the freeze and recolours the text; the next tick then counts frozen seconds
    /// instead of reducing timeLeft.
    /// </summary>
    public void FreezTheTime()
    {

        isFreezTime = true;
        text.color = GameStatus.defaultColor[indexColor];

    }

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

        text.text = timeLeft.ToString() + "秒";
        text.color = GameStatus.timerColor[indexColor];

    }

    public void ResumeEveryThing()
    {
        // Checked before timeLeft is reset, because WarningAnimation_Resume reads timeLeft itself
        // and fires only under 5. This method does not restart the ticks; StartCountDown must
        // follow.
        if (timeLeft == 0)
        {
            WarningAnimation_Resume();
        }

        timeLeft = 60;
        playedTime = 0;

        timeOfFreez = 0;
        isFreezTime = false;
        
        text.text = timeLeft.ToString() + "秒";
        text.color = GameStatus.timerColor[indexColor];       
    }

    public void Resume()
    {
        // Same order as ResumeEveryThing, but it gives only 10 seconds and keeps playedTime and
        // the freeze state.
        if (timeLeft == 0)
        {
            WarningAnimation_Resume();
        }

        timeLeft = 10;
        text.text = timeLeft.ToString() + "秒";
        text.color = GameStatus.timerColor[indexColor];
    }

    public void GrowTimePlayed()
    {
        playedTime = playedTime + 1;
    }

    /// <summary>
    /// Called once a second by InvokeRepeating from StartCountDown.
    /// </summary>
    private void UpdateTimeText()
    {

        if (isFreezTime)
        {
            timeOfFreez++;

            print("TIME OF FREEEEEEZ =" + timeOfFreez);

            // A freeze lasts seven ticks: the seventh resets the counter, ends the freeze and
            // restores the colour for the current time.
            if (timeOfFreez == 7)
            {
                timeOfFreez = 0;
                isFreezTime = false;

                FindObjectOfType<UnlockSpecialBonusHandler>().SetFreezActiveStatus(false);


                if (timeLeft > 4)
                {
                    text.color = GameStatus.timerColor[indexColor];
                }
                else
                {
                    text.color = GameStatus.warningColor[indexColor];
                }

            }
        }
        else
        {

            timeLeft = timeLeft - 1;
            if (timeLeft < 0)
            {
                timeLeft = 0;
            }

            text.text = timeLeft.ToString() + "秒";

            // Each of the last four seconds plays the warning animation and sound, for example on
            // the step from 5 down to 4.
            if (timeLeft >= 1 && timeLeft <= 4)
            {
                WarningAnimation_1sec();

                if (PreferencesGetter.isSoundsOn)
                {
                    PlayAudioClip.PlayClipAt(audioClip_warning, Vector3.zero);
                }

                text.color = GameStatus.warningColor[indexColor];
            }
            else if (timeLeft == 0)
            {
                WarningAnimation_GameOver();

                GameObject.Find("Button").SetActive(false);
                GameObject.Find("Grid").GetComponent<Grid>().DestoyAllConnection();
                GameObject.Find("Grid").GetComponent<Grid>().DestroyAllBonus();


                GameObject.Find("Persistent Music").GetComponent<MusicManager>().StopMusic();

                if (PreferencesGetter.isSoundsOn)
                {
                    PlayAudioClip.PlayClipAt(audioClip_end, Vector3.zero);
                }

                // Stops both repeating calls. This must come before the Invoke of GameOver below,
                // because CancelInvoke would cancel that call too.
                CancelInvoke();
                GameStatus.isPause = true;

                GameObject Grid = GameObject.Find("Grid");
                var gridList = Grid.GetComponent<Grid>().GetGrid();
                var trackList = Grid.GetComponent<Grid>().GetTrack();


                PlayerPrefsManager.SetSeconds(playedTime);
                
                // Tiles whose index is in the track list stay selected and the rest fade out. Each
                // tile's sprite is then rebuilt from its value and selected state.
                for (int i = 0; i < gridList.Count; i++)
                {
                    if (!trackList.Contains(i))
                    {
                        gridList[i].GetComponent<Tile>().SetSelected(false);
                        gridList[i].GetComponent<Tile>().GetComponent<Animator>().SetTrigger("transparante_trigger");
                    }
                    else
                    {
                        gridList[i].GetComponent<Tile>().SetSelected(true);
                    }

                    gridList[i].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(gridList[i].GetComponent<Tile>().GetValue(), gridList[i].GetComponent<Tile>().GetIsSelected());
                }

                Invoke("GameOver", 2f);

            }
            else
            {
                text.color = GameStatus.timerColor[indexColor];
            }

        }

        
    }

    public static void WarningAnimation_1sec()
    {
        GameObject.Find("WarningOverlayBg").GetComponent<Animator>().SetTrigger("warning_1"); 
    }

    /// <summary>
    /// Fires only when the single Countdown in the scene shows exactly zero.
    /// </summary>
    public static void WarningAnimation_GameOver()
    {
        if(FindObjectOfType<Countdown>().timeLeft == 0)
        {
            GameObject.Find("WarningOverlayBg").GetComponent<Animator>().SetTrigger("warning_2");
        }
    }

    public static void WarningAnimation_Resume()
    {
        if (FindObjectOfType<Countdown>().timeLeft < 5)
        {
            GameObject.Find("WarningOverlayBg").GetComponent<Animator>().SetTrigger("warning_resume");
        }
    }

    /// <summary>
    /// Cancelling first keeps repeated calls from stacking duplicate schedules; the first tick
    /// comes one second later.
    /// </summary>
    public void StartCountDown()
    {
        GameStatus.isPause = false;
        
        CancelInvoke();
        InvokeRepeating("UpdateTimeText", 1f, 1f);
        InvokeRepeating("GrowTimePlayed", 1f, 1f);
    }

    public void StopCountDown()
    {
        GameStatus.isPause = true;
        CancelInvoke();
    }

    public void GameOver()
    {
        GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
        foreach (GameObject tile in tiles)
        {
            tile.GetComponent<Animator>().SetTrigger("out_trigger");
        }

        Invoke("LoadLoseScene", timeToChangeScene);
    }

    /// <summary>
    /// Adds the seconds but leaves the timer stopped with GameStatus.isPause true, so
    /// StartCountDown must follow. While frozen the colour is left alone. For example, 3 seconds
    /// plus 5 gives 8, which uses the normal colour.
    /// </summary>
    public void GrowTimeBonus(int secondsToGrow)
    {
        CancelInvoke();
        timeLeft = timeLeft + secondsToGrow;
        StopCountDown();
        text.text = timeLeft.ToString() + "秒";

        


        if (!isFreezTime)
        {
            if (timeLeft < 5)
            {
                text.color = GameStatus.warningColor[indexColor];
            }
            else
            {
                text.color = GameStatus.timerColor[indexColor];
            }
        }

        
    }

    /// <summary>
    /// Same steps as GrowTimeBonus.
    /// </summary>
    public void GrowTimeNOBonus(int secondsToGrow)
    {
        CancelInvoke();
        timeLeft = timeLeft + secondsToGrow;
        StopCountDown();
        text.text = timeLeft.ToString() + "秒";

        

        if (!isFreezTime)
        {
            if (timeLeft < 5)
            {
                text.color = GameStatus.warningColor[indexColor];
            }
            else
            {
                text.color = GameStatus.timerColor[indexColor];
            }
        }

        
    }

    public void AnimateTime()
    {
        timeObj.GetComponent<Animator>().SetTrigger("time_zoom");
    }


    public void LoadLoseScene()
    {
        print("Game Over on level " + GameStatus.target);
        FindObjectOfType<LevelManager>().LoadGameOver();
    }
    
}
