using UnityEngine;

/// <summary>
/// Called from animation events to hold the hand guide until the tutorial clears
/// GameStatus.isAnimationHand, and to start the message and countdown.
/// </summary>
public class hand_Pause_Controller : MonoBehaviour {
    //USED TO SET PAUSE ON HAND (stop displayig) UNTIL TUTORIAL MANAGER RUN THE METHOD WHICH REMOVE PAUSE

	public void SetPause()
    {
        GameStatus.isAnimationHand = true;
    }

    public void RemovePause()
    {
        GameStatus.isAnimationHand = false;
    }

    public void ShowMessage ()
    {
        GameObject message = GameObject.Find("message");

        message.GetComponent<Animator>().SetTrigger("message_in");
    }

    public void StartCountDownTimer()
    {
        GameObject timer = GameObject.Find("Timer");

        timer.GetComponent<Countdown_tutorial>().StartCountDown();
    }
}
