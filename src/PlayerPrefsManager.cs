using UnityEngine;

/// <summary>
/// The stored preferences: returning player, best target, best score, longest game, the unlocked
/// power-ups and the music and sound switches. Every key is read and written only here.
/// </summary>
public class PlayerPrefsManager : MonoBehaviour {

	const string RETURNING_PLAYER_KEY = "returning_player";
	const string BEST_TARGET_KEY = "best_target";
	const string BEST_SCORE_KEY = "best_score";
	const string SECONDS_KEY = "seconds";
	const string FREEZ_KEY = "freez_unlocked";
	const string SKIP_KEY = "skip_unlocked";
	const string MULTIPLY_KEY = "multiply_unlocked";
	const string MUSIC_KEY = "music_on";
	const string SOUND_KEY = "sound_on";

	public static bool IsReturningPlayer()
	{
		return PlayerPrefs.GetInt (RETURNING_PLAYER_KEY, 0) == 1;
	}

	public static void SetReturningPlayer()
	{
		PlayerPrefs.SetInt (RETURNING_PLAYER_KEY, 1);
	}

	public static int GetBestTarget()
	{
		return PlayerPrefs.GetInt (BEST_TARGET_KEY, 0);
	}

	public static void SetBestTarget(int target)
	{
		KeepHigher (BEST_TARGET_KEY, target);
	}

	public static int GetBestScore()
	{
		return PlayerPrefs.GetInt (BEST_SCORE_KEY, 0);
	}

	public static void SetBestScore(int score)
	{
		KeepHigher (BEST_SCORE_KEY, score);
	}

	public static int GetSeconds()
	{
		return PlayerPrefs.GetInt (SECONDS_KEY, 0);
	}

	public static void SetSeconds(int seconds)
	{
		KeepHigher (SECONDS_KEY, seconds);
	}

	// The best target, best score and longest game each keep the highest value given.
	static void KeepHigher(string key, int value)
	{
		if (value > PlayerPrefs.GetInt (key, 0)) {
			PlayerPrefs.SetInt (key, value);
		}
	}

	public static void SetFreezStatus()
	{
		PlayerPrefs.SetInt (FREEZ_KEY, 1);
	}

	public static bool GetFreez()
	{
		return PlayerPrefs.GetInt (FREEZ_KEY, 0) == 1;
	}

	public static void SetSkipStatus()
	{
		PlayerPrefs.SetInt (SKIP_KEY, 1);
	}

	public static bool GetSkip()
	{
		return PlayerPrefs.GetInt (SKIP_KEY, 0) == 1;
	}

	public static void SetMultiplyStatus()
	{
		PlayerPrefs.SetInt (MULTIPLY_KEY, 1);
	}

	public static bool GetMultiply()
	{
		return PlayerPrefs.GetInt (MULTIPLY_KEY, 0) == 1;
	}

	// Music and sounds are on until the player turns them off; each Set flips the stored value.
	public static bool GetMusic()
	{
		return PlayerPrefs.GetInt (MUSIC_KEY, 1) == 1;
	}

	public static void SetMusicStatus()
	{
		PlayerPrefs.SetInt (MUSIC_KEY, GetMusic () ? 0 : 1);
	}

	public static bool GetSound()
	{
		return PlayerPrefs.GetInt (SOUND_KEY, 1) == 1;
	}

	public static void SetSoundStatus()
	{
		PlayerPrefs.SetInt (SOUND_KEY, GetSound () ? 0 : 1);
	}
}
