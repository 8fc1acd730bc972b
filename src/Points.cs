using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Score of the game board: each completed chain adds its tile count times the target. Shows the
/// score, the "that's N" text for a found target and, a moment later, the next "make a N".
/// </summary>
public class Points : PointsCounter<Points> {

	public Text pointsText;
	public Text makeANumberText;
	public float delayMakeANumber = 1f;
	public int pointsToUnlockMultiply = 4000;

	private int gamePoints;

	void Start()
	{
		pointsText.text = gamePoints.ToString ();
		SetMakeANumberLabelWithDelay ();
	}

	public void GrowGamePoints(int selectedTiles)
	{
		gamePoints += selectedTiles * GameStatus.target;
		pointsText.text = gamePoints.ToString ();
		makeANumberText.text = GameStatus.FoundTargetText ();
		PlayerPrefsManager.SetBestTarget (GameStatus.target);
		PlayerPrefsManager.SetBestScore (gamePoints);

		if (gamePoints > pointsToUnlockMultiply && !PreferencesGetter.isMultiplyUnlocked) {
			FindObjectOfType<UnlockSpecialBonusHandler> ().UnlockMultiply ();
		}
	}

	public void SetMakeANumberLabelWithDelay()
	{
		Invoke ("SetMakeANumberLabel", delayMakeANumber);
	}

	public void SetMakeANumberLabel()
	{
		makeANumberText.text = GameStatus.NewTargetText ();
	}

	public void MultiplyPoints()
	{
		gamePoints *= 2;
		pointsText.text = gamePoints.ToString ();
		PlayerPrefsManager.SetBestScore (gamePoints);
	}

	public void ResumeEveryThing()
	{
		gamePoints = 0;
		pointsText.text = gamePoints.ToString ();
		ResetCurrentCounterSelectedTile ();
		ResetCurrentCalculator ();
		SetCurrentCounterText (0);
		SetMakeANumberLabelWithDelay ();
		GameObject.Find ("NumberIndicator").GetComponent<NumberIndicator> ().StartToAnimate ();
	}
}
