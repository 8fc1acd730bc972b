using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the new target with its animation, then starts the round: the clock first and then a new
/// board, so an unlock dialog raised by the board can pause the running clock.
/// </summary>
public class NumberIndicator : MonoBehaviour {

	public Text numberText;
	public float animationTime = 1f;

	void Start()
	{
		StartToAnimate ();
	}

	public void StartToAnimate()
	{
		numberText.text = GameStatus.target.ToString ();
		GetComponent<Animator> ().SetTrigger ("indicator_trigger");
		Invoke ("StartLevel", animationTime);
	}

	public void StartLevel()
	{
		FindObjectOfType<Countdown> ().StartCountDown ();
		FindObjectOfType<Grid> ().RegenerateAllGrid ();
	}
}
