using UnityEngine;

/// <summary>
/// A bonus lying on a tile: "time" (its value in seconds) or a power-up ("freez", "skip",
/// "multiply"). When its tile is part of a completed chain it flies to the timer or to the
/// power's button.
/// </summary>
public class TimeBonusScript : MonoBehaviour {

	/// <summary>
	/// Ordered +2, +5, +10 seconds, then freez, skip, multiply.
	/// </summary>
	public Sprite[] bonusSprites;
	public float disappearTime = 0.5f;

	public string bonusType;
	public int value;
	private int gridPos;

	public void SetBonusType(string type)
	{
		bonusType = type;
	}

	public void SetValue(int _value)
	{
		value = _value;
	}

	public void SetGridBonusPos(int _gridPos)
	{
		gridPos = _gridPos;
	}

	public int GetGridPos()
	{
		return gridPos;
	}

	public void SetSpriteBonus(int bonusTime)
	{
		int index;
		if (bonusType.Equals (StringsHandler.BONUS_FREEZ)) {
			index = 3;
		} else if (bonusType.Equals (StringsHandler.BONUS_SKIP)) {
			index = 4;
		} else if (bonusType.Equals (StringsHandler.BONUS_MULTIPLY)) {
			index = 5;
		} else if (bonusTime >= 10) {
			index = 2;
		} else if (bonusTime >= 5) {
			index = 1;
		} else {
			index = 0;
		}
		GetComponent<SpriteRenderer> ().sprite = bonusSprites[index];
	}

	/// <summary>
	/// In the game a time bonus counts toward the freeze unlock and a power bonus makes its power
	/// ready; the tutorial adds its seconds itself.
	/// </summary>
	public void MoveBonusToTimer()
	{
		if (bonusType.Equals (StringsHandler.BONUS_FREEZ)) {
			transform.position = UnlockSpecialBonusHandler.posFreezButton;
			FindObjectOfType<UnlockSpecialBonusHandler> ().SetFreezActiveStatus (true);
		} else if (bonusType.Equals (StringsHandler.BONUS_SKIP)) {
			transform.position = UnlockSpecialBonusHandler.posSkipButton;
			FindObjectOfType<UnlockSpecialBonusHandler> ().SetSkipActiveStatus (true);
		} else if (bonusType.Equals (StringsHandler.BONUS_MULTIPLY)) {
			transform.position = UnlockSpecialBonusHandler.posMultiplyButton;
			FindObjectOfType<UnlockSpecialBonusHandler> ().SetMultiplyActiveStatus (true);
		} else {
			transform.position = GameObject.Find ("TimerText").transform.position;
			if (!GameStatus.isTutorial) {
				FindObjectOfType<Countdown> ().AnimateTime ();
				FindObjectOfType<UnlockSpecialBonusHandler> ().IncreseToFreez ();
			}
		}
	}

	public void DisappearAnimation()
	{
		GetComponent<Animator> ().SetTrigger ("disappear_trigger");
		Destroy (gameObject, disappearTime);
	}
}
