/*
 * Quits when Escape is pressed twice within about one second. The first press arms the exit, and
 * after a second Update clears it. DontDestroyOnLoad keeps this object across scene loads.
 */
using UnityEngine;

public class Exit : MonoBehaviour {

    private float timer;
    private bool isExit;

    void Start()
    {
        DontDestroyOnLoad(this);
        timer = 0;
    }

    void Update()
    {

        // The armed case is tested first, so the same press cannot both arm the exit and quit.
        if (Input.GetKeyDown(KeyCode.Escape) && isExit)
        {
            Application.Quit();
        }
        else if (Input.GetKeyDown(KeyCode.Escape))
        {
            isExit = true;
        }

        if (isExit)
        {
            timer += Time.deltaTime;
            if (timer >= 1f)
            {
                isExit = false;
                timer = 0f;
            }
        }

        

    }

}
