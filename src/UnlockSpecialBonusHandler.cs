/*
 * Manages three power-ups, freeze, skip and multiply, on the game screen: whether each is
 * unlocked, whether it is currently armed, and which button sprite shows that. Unlocks are saved
 * through PlayerPrefsManager and mirrored into PreferencesGetter flags, while the armed flags live
 * only in this component and are cleared by ResetAll. Button clicks check unlocked first, then
 * armed, then either apply the effect through Countdown, Points or Grid and disarm, or open a
 * locked or unlocked dialog. The sprite setters use the button objects that Start looks up.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnlockSpecialBonusHandler : MonoBehaviour {

	/// <summary>
	/// Each array holds the inactive sprite at index 0 and the active sprite at index 1.
	/// </summary>
	public Sprite[] freezSprites;
	public Sprite[] skipSprites;
	public Sprite[] multiplySprites;

	/// <summary>
	/// Bonuses counted toward unlocking freeze; it only grows while freeze is still locked.
	/// </summary>
	private int countBonusToFreez;

	private bool isFreezActive;
	private bool isSkipActive;
	private bool isMultiplyActive;

	public GameObject lockFreezG;
	public GameObject lockSkipG;
	public GameObject lockMultiplyG;
	
	public AudioClip audioclip_unlock;
    public AudioClip audioclip_activeted;
    public AudioClip audioclip_freez;
    public AudioClip audioclip_skip;
    public AudioClip audioclip_multiply;

	/// <summary>
	/// Static so other code can reach the tool buttons and timer text without an instance; filled
	/// by name lookup in Start.
	/// </summary>
	public static GameObject skipBT;
	public static GameObject multiplyBT;
	public static GameObject freezBT;
	public static GameObject timerText;

	public static Vector3 posFreezButton, posSkipButton, posMultiplyButton, posTimerText;

	// Use this for initialization
	void Start () {
		
		// Setting the buttons toll Gameobjects
		skipBT = GameObject.Find("ToolSkip");
		freezBT = GameObject.Find("ToolFreeze");
		multiplyBT = GameObject.Find("ToolMultiply");
		timerText = GameObject.Find("TimerText");

		// Each object's transform position is converted as if it were a screen point into world
		// space and cached in the static positions.
		posFreezButton = Camera.main.ScreenToWorldPoint(freezBT.transform.position);
		posSkipButton = Camera.main.ScreenToWorldPoint(skipBT.transform.position);
		posMultiplyButton = Camera.main.ScreenToWorldPoint(multiplyBT.transform.position);
		posTimerText = Camera.main.ScreenToWorldPoint(timerText.transform.position);
		
		// Reset counter
		countBonusToFreez = 0;

		// Reset status and sprites
		isFreezActive = false;
		SetFreezSpritesOFF();

		isSkipActive = false;
		SetSkipSpritesOFF();

		isMultiplyActive = false;
		SetMultiplySpritesOFF();
		// Besides the off sprite already set, this schedules it again after 0.2 seconds and plays
		// no sound because the flag is false.
		SetMultiplyActiveStatus(false);

		// Lock overlays are hidden only for powers already unlocked; locked ones keep whatever
		// state the scene gives them.
		if (PreferencesGetter.isFreezUnlocked)
		{
			lockFreezG.SetActive(false);
		}

		if(PreferencesGetter.isSkipUnloked){
			lockSkipG.SetActive(false);
		}

		if(PreferencesGetter.isMultiplyUnlocked){
			lockMultiplyG.SetActive(false);
		}
	}

	/// <summary>
	/// Plays the clip at the world origin only when sounds are enabled; static so it needs no
	/// instance.
	/// </summary>
	public static void ReproduceBonusSound(AudioClip audioclip){
        
        if(PreferencesGetter.isSoundsOn){
            PlayAudioClip.PlayClipAt(audioclip, Vector3.zero);  
        }else{
            return;
        }

    }
	
	// Counts bonuses towards unlocking freez; the fifth one unlocks it.
	public void IncreseToFreez(	) {
		if (PreferencesGetter.isFreezUnlocked)
		{
			return;
		}

		countBonusToFreez += 1;

		print ("TO FREEEEEEEEEEEEEEZZZZZZZZZZZ= " + countBonusToFreez);

		// Example: with the count at 4, the fifth call reaches 5, resets the count to 0, flags the
		// grid and unlocks freeze, so later calls return early.
		if (countBonusToFreez == 5)
		{
			ResetCountBonusToFreez();
			FindObjectOfType<Grid>().SetIsToFreez(true);
			UnlockFreez();
		}
		
	}

	// Reset the count to bonus to freez
	public void ResetCountBonusToFreez (){
		countBonusToFreez = 0;
		print ("TO FREEEEEEEEEEEEEEZZZZZZZZZZZ= " + countBonusToFreez);
	}

	// Reset all the conditionals when a level is changed
	public void ResetAll(){
		ResetCountBonusToFreez();
		SetFreezActiveStatus(false);
		SetSkipActiveStatus(false);
		SetMultiplyActiveStatus(false);
	}

	public void SetFreezActiveStatus(bool isActive)
	{
		isFreezActive = isActive;

		if (isActive)
		{
            GameStatus.isBonusSoundRunning = true;
            ReproduceBonusSound(audioclip_activeted);
			// Invoke finds the method by name, so renaming a sprite setter breaks this without a
			// compile error; the swap lands 0.2 seconds after the sound.
			Invoke("SetFreezSpritesON", 0.2f);
		}
		else
		{
			Invoke("SetFreezSpritesOFF", 0.2f);	
		}

		print("IS FREEZ ACTIVE =" + isFreezActive);
	}

	public void SetSkipActiveStatus(bool isActive)
	{
		isSkipActive = isActive;

		if (isActive)
		{
            GameStatus.isBonusSoundRunning = true;
            ReproduceBonusSound(audioclip_activeted);
			Invoke("SetSkipSpritesON", 0.2f);
		}
		else
		{
			Invoke("SetSkipSpritesOFF", 0.2f);	
		}

		print("IS SKIP ACTIVE =" + isSkipActive);
	}

	public void SetMultiplyActiveStatus(bool isActive)
	{
		isMultiplyActive = isActive;

		if (isActive)
		{
            GameStatus.isBonusSoundRunning = true;
            ReproduceBonusSound(audioclip_activeted);
			Invoke("SetMultiplySpritesON", 0.2f);
		}
		else
		{
			Invoke("SetMultiplySpritesOFF", 0.2f);	
		}


		print("IS MULTIPLY ACTIVE =" + isMultiplyActive);
	}

	public bool GetFreezActiveStatus(){
		return isFreezActive;
	}

	public bool GetSkipActiveStatus(){
		return isSkipActive;
	}

	public bool GetMultiplyActiveStatus(){
		return isMultiplyActive;
	}

	public void UnlockFreez(){
        GameStatus.isBonusSoundRunning = true;
        ReproduceBonusSound(audioclip_unlock);
		// Saves the unlocked status through PlayerPrefsManager, then reads it back so the cached
		// PreferencesGetter flag matches it.
		PlayerPrefsManager.SetFreezStatus();
        PreferencesGetter.isFreezUnlocked = PlayerPrefsManager.GetFreez();
		FindObjectOfType<Grid>().SetIsToFreez(true);
		UnlockAnimation(lockFreezG);
	}

	public void UnlockSkip(){
        GameStatus.isBonusSoundRunning = true;
        ReproduceBonusSound(audioclip_unlock);
		PlayerPrefsManager.SetSkipStatus();
        PreferencesGetter.isSkipUnloked = PlayerPrefsManager.GetSkip();
		FindObjectOfType<Grid>().SetIsToSkip(true);
		UnlockAnimation(lockSkipG);
	}

	public void UnlockMultiply(){
        GameStatus.isBonusSoundRunning = true;
        ReproduceBonusSound(audioclip_unlock);
		PlayerPrefsManager.SetMultiplyStatus();
        PreferencesGetter.isMultiplyUnlocked = PlayerPrefsManager.GetMultiply();
        FindObjectOfType<Grid>().SetIsToMultiply(true);
		UnlockAnimation(lockMultiplyG);
	}

	//--- SPRITE CHANGERS -------------------------------------------------------

	public void SetFreezSpritesON()
	{
		freezBT.GetComponent<Image>().sprite = freezSprites[1];
	}

	public void SetFreezSpritesOFF()
	{
		freezBT.GetComponent<Image>().sprite = freezSprites[0];
	}

	public void SetSkipSpritesON()
	{
		skipBT.GetComponent<Image>().sprite = skipSprites[1];
	}

	public void SetSkipSpritesOFF()
	{
		skipBT.GetComponent<Image>().sprite = skipSprites[0];
	}
	
	public void SetMultiplySpritesON()
	{
		multiplyBT.GetComponent<Image>().sprite = multiplySprites[1];
	}
	
	public void SetMultiplySpritesOFF()
	{
		multiplyBT.GetComponent<Image>().sprite = multiplySprites[0];
	}

	//-----------------BUTTONS
	public void OnClickFreezButton(){
		if (!PreferencesGetter.isFreezUnlocked)
        {
			FindObjectOfType<DialogPowerLocked>().ShowDialog("freez");
		}
		else
		{
			// Armed: play the freeze sound, freeze the countdown, then disarm; unlocked but not
			// armed opens the unlocked dialog instead.
			if (GetFreezActiveStatus())
			{
                GameStatus.isBonusSoundRunning = false;
                ReproduceBonusSound(audioclip_freez);
				FindObjectOfType<Countdown>().FreezTheTime();
				SetFreezActiveStatus(false);
			}
			else
			{
				FindObjectOfType<DialogPowerUnLocked>().ShowDialog("freez");
			}	
		}
	}

	public void OnClickMultiplyButton(){

        if (!PreferencesGetter.isMultiplyUnlocked)
		{
			FindObjectOfType<DialogPowerLocked>().ShowDialog("multiply");
		}
		else
		{
			
			if (GetMultiplyActiveStatus())
			{
                GameStatus.isBonusSoundRunning = false;
                ReproduceBonusSound(audioclip_multiply);
				FindObjectOfType<Points>().MultiplyPoints();
				SetMultiplyActiveStatus(false);
			}
			else
			{
				FindObjectOfType<DialogPowerUnLocked>().ShowDialog("multiply");
			}		
		}
	}

	public void OnClickSkipButton(){
		if (!PreferencesGetter.isSkipUnloked)
		{
			FindObjectOfType<DialogPowerLocked>().ShowDialog("skip");
		}
		else
		{
			if (GetSkipActiveStatus())
			{
                // Freeze and multiply set isBonusSoundRunning to false before their sound, while
                // skip sets it to true.
                GameStatus.isBonusSoundRunning = true;
                ReproduceBonusSound(audioclip_skip);
                FindObjectOfType<Grid>().SkipLevel();
				SetSkipActiveStatus(false);
			}
			else
			{
				FindObjectOfType<DialogPowerUnLocked>().ShowDialog("skip");
			}
		}

	}

	/// <summary>
	/// Fires the unlock trigger on the overlay's Animator; the overlay must carry an Animator with
	/// a trigger named unlock.
	/// </summary>
	public void UnlockAnimation(GameObject g){
		g.GetComponent<Animator>().SetTrigger("unlock");
	}	
}
