/*
 * Loads scenes either by name or by build index relative to the current scene. When it starts in
 * the scene at build index 1, it waits five seconds. First-time players then go to the next scene
 * and are marked as returning, while returning players go to "00_Main".
 */
using UnityEngine;

public class LevelManager : MonoBehaviour
{
    /// <summary>
    /// Delay in seconds used by both Invoke calls in Start.
    /// </summary>
    float autoLoadNextLevelAfter = 5f;

    // Use this for initialization
    void Start()
    {
        if (Application.loadedLevel == 1)
        {
            if (!PlayerPrefsManager.IsReturningPlayer())
            {
                PlayerPrefsManager.SetReturningPlayer();
                Invoke("LoadNextLevel", autoLoadNextLevelAfter);
            }
            else
            {
                Invoke("LoadMain", autoLoadNextLevelAfter);
            }
        }
    }

    public void LoadMain()
    {
        LoadLevel("00_Main");
    }

    public void LoadMainFromPopUp()
    {
        LoadLevel("00_Main");
    }

    public void LoadGameOver()
    {
        LoadLevel("02_Lose");
    }

    public void LoadLevel(string name)
    {
        // "next" and "prev" are reserved names for the neighbouring build index; for example, from
        // index 1, "next" loads index 2. Any other string is treated as a scene name.
        if (name == "next")
        {
            Application.LoadLevel(Application.loadedLevel + 1);
        }
        else if (name == "prev")
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }
        else
        {
            Application.LoadLevel(name);
        }


        switch (name)
        {
            case "01_tutorial":

                break;

            // At tutorial ending time:
            case "08_tutorial":
                print("Tutorial finished");

                break;
        }
    }

    public void LoadLevel1()
    {
        LoadLevel("02 Level 01");
    }

    public void LoadStartScene()
    {
        LoadLevel("01a Start");
    }

    public void LoadNextLevel()
    {
        LoadLevel("next");
    }

    public void LoadWinLevel()
    {
        LoadLevel("03a Win");
    }

    public void LoadLoseLevel()
    {
        LoadLevel("03b Lose");
    }

    public void LoadPrevLevel()
    {
        LoadLevel("prev");
    }
}
