/*
 * Runs the tutorial's countdown, which starts at 10 seconds. StartCountDown schedules
 * UpdateTimeText once a second, and the grow methods change the remaining time. At zero it clears
 * the tutorial grid, saves the seconds since the level loaded and redraws the tiles. GameOver then
 * fades out after 2 seconds and reloads the "07_tutorial" scene after timeToChangeScene.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class Countdown_tutorial : MonoBehaviour
{
    public AudioClip audioClip_warning;
    public Text text;

    /// <summary>
    /// Starts at 10 unless the inspector sets another value.
    /// </summary>
    public int timeLeft = 10;

    public float timeToChangeScene;
    
    public int indexColor;


    // Use this for initialization
    void Start()
    {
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


    private void UpdateTimeText()
    {
        timeLeft = timeLeft - 1;
        
        // Sound plays only from 4 down to 1, but the warning colour starts at 5, one tick earlier.
        if (timeLeft >= 1 && timeLeft <= 4)
        {
            if (PreferencesGetter.isSoundsOn)
            {
                PlayAudioClip.PlayClipAt(audioClip_warning, Vector3.zero);
            }

            
        }

        if (timeLeft <= 5)
        {
            text.color = GameStatus.warningColor[indexColor];
        }
        else
        {
            text.color = GameStatus.timerColor[indexColor];
        }

        
        text.text = timeLeft.ToString() + "秒";

        // There is no clamp here, so the end steps run only on the tick that lands exactly on 0.
        if (timeLeft == 0)
        {
            
            CancelInvoke();
            
            GameObject.Find("BonusPoints").GetComponent<TimeBonusScript>().DisappearAnimation();
            
            GameObject.Find("Grid").GetComponent<Grid_tutorial_3>().DestoyAllConnection();
            
            GameStatus.isPause = true;

            GameObject Grid = GameObject.Find("Grid");
            var gridList = Grid.GetComponent<Grid_tutorial_3>().GetGrid();
            var trackList = Grid.GetComponent<Grid_tutorial_3>().GetTrack();

            // Saves the time since the level loaded, cut to whole seconds, so paused time is
            // counted too.
            PlayerPrefsManager.SetSeconds((int)Time.timeSinceLevelLoad);
            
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

    }

    public void StartCountDown()
    {
        GameStatus.isPause = false;

        CancelInvoke();
        InvokeRepeating("UpdateTimeText", 1f, 1f);
        
    }

    public void StopCountDown()
    {
        GameStatus.isPause = true;

        CancelInvoke();
    }

    public void GameOver()
    {
        GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");
        foreach(GameObject tile in tiles)
        {
            tile.GetComponent<Animator>().SetTrigger("out_trigger");
        }
        GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");

        Invoke("LoadScene", timeToChangeScene);
    }

    /// <summary>
    /// Adds secondsToGrow plus 3. For example, 4 left with 5 granted gives 12. It restarts the
    /// ticks but does not touch isPause or the text, so the text changes on the next tick.
    /// </summary>
    public void GrowTime(int secondsToGrow)
    {
        CancelInvoke();
        timeLeft = timeLeft + 2 + secondsToGrow + 1;
        InvokeRepeating("UpdateTimeText", 1f, 1f);
    }

    /// <summary>
    /// Adds 2 seconds and leaves the timer stopped with isPause set. It redraws the text at once
    /// with the same 5-second colour threshold and zooms the object named "TimerText".
    /// </summary>
    public void GrowTimeTut()
    {
        StopCountDown();
        CancelInvoke();
        timeLeft = timeLeft + 2;
        text.text = timeLeft.ToString() + "秒";
        if(timeLeft <= 5)
        {
            text.color = GameStatus.warningColor[indexColor];
        }
        else
        {
            text.color = GameStatus.timerColor[indexColor];
        }

        GameObject.Find("TimerText").GetComponent<Animator>().SetTrigger("time_zoom");
    }

    public void LoadScene()
    {
        FindObjectOfType<LevelManager>().LoadLevel("07_tutorial");
    }
}
