using UnityEngine;

/// <summary>
/// The flags the scripts read, loaded from the stored preferences when the Splash scene wakes.
/// The night theme is the only palette in use, so it starts on.
/// </summary>
public class PreferencesGetter : MonoBehaviour {

	public static bool isMusicOn;
	public static bool isSoundsOn;
	public static bool isNightThemeOn = true;
	public static bool isThemeDayAvailable;

	public static bool isFreezUnlocked;
	public static bool isSkipUnloked;
	public static bool isMultiplyUnlocked;

	public static bool is_boost_from5;
	public static bool is_boost_from10;
	public static bool is_boost_from20;
	public static bool is_boost_combo;
	public static bool is_boost_70seconds;
	public static bool is_boost_100seconds_USED;
	public static bool is_boost_120seconds_USED;
	public static bool is_boost_combo_USED;

	void Awake()
	{
		isMusicOn = PlayerPrefsManager.GetMusic ();
		isSoundsOn = PlayerPrefsManager.GetSound ();
		isFreezUnlocked = PlayerPrefsManager.GetFreez ();
		isSkipUnloked = PlayerPrefsManager.GetSkip ();
		isMultiplyUnlocked = PlayerPrefsManager.GetMultiply ();
	}

	public static void resetBoots()
	{
		is_boost_from5 = false;
		is_boost_from10 = false;
		is_boost_from20 = false;
		is_boost_combo = false;
		is_boost_70seconds = false;
		is_boost_100seconds_USED = false;
		is_boost_120seconds_USED = false;
		is_boost_combo_USED = false;
	}
}
