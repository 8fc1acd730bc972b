/*
 * Holds the game's shared static state: the current target level, localized prompt strings,
 * two-colour pairs and lists of levels that trigger special handling. Awake picks the starting
 * target from boost or resume flags, then Start fills the prompt text and number-word lists, which
 * the text builders need before they run. UpdateTarget advances the level after each completion,
 * drives unlocks, label animation and colorization on scene objects it finds by name, and requests
 * an interstitial ad whenever the target is a multiple of five.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameStatus : MonoBehaviour {

	public static bool isBonusSoundRunning = false;
	public static bool isAnimationHand = false;
	public static bool isTutorial = false;

	/// <summary>
	/// Filled in Start for the current language; entry n-1 holds the words for n, so it needs at
	/// least target entries.
	/// </summary>
	public static System.Collections.Generic.List<string> targetInWordsArray = new System.Collections.Generic.List<string> ();
	/// <summary>
	/// Always taken from the first alternate list whatever the language, and read only for Polish
	/// in FoundTargetText.
	/// </summary>
	public static System.Collections.Generic.List<string> targetInWordsArrayAlt_CZ = new System.Collections.Generic.List<string>();

	public static int target;

	public static Color[] correctSequenceColor = new Color[2] { new Color (0.64f, 1f, 0f), new Color (0.14f, 0.63f, 0.08f) };
	public static Color[] warningColor = new Color[2] { new Color (0.98f, 0.16f, 0.31f), new Color (0.98f, 0.16f, 0.31f) }; 

	public static Color[] defaultColor = new Color[2]{ new Color(0.67f, 0.945f, 0.95f), new Color(0.08f, 0.59f, 0.63f) };

	public static Color[] timerColor = new Color[2]{ new Color(1f, 0.89f, 0f), new Color(0.98f, 0.45f, 0.13f) };
	public static Color[] pointsColor = new Color[2]{ new Color(0.99f, 1f, 0.96f), new Color(0.1f, 0.75f, 0.81f) };
	public static Color[] gameOverTopColor = new Color[2]{ new Color(1f, 0.89f, 0f), new Color(1f, 0.89f, 0f) };
	public static Color[] cellValueColor = new Color[2]{ new Color(0.81f, 0.99f, 1f), new Color(0.53f, 0.51f, 0.5f) };
	public static Color[] cellLabelColor = new Color[2]{ new Color(0.1f, 0.75f, 0.81f), new Color(0.34f, 0.29f, 0.25f) };
	public static Color[] buttonTextColor = new Color[2]{ new Color(0.67f, 0.94f, 0.95f), new Color(0.08f, 0.59f, 0.63f) };
	public static Color[] labelOnPrimaryButtonColor = new Color[2]{ new Color(0.81f, 0.99f, 1f), new Color(0.99f, 0.9f, 0.8f) };
	public static Color[] labelOnSecondaryButtonColor = new Color[2]{ new Color(0.08f, 0.59f, 0.63f), new Color(0.81f, 0.99f, 1f) };

	/// <summary>
	/// Read once when static fields initialize, like the strings below, so a later language change
	/// does not reach this index, while the language checks further down read LanguagesDetector
	/// directly.
	/// </summary>
	public static int lenguageIndex = LanguagesDetector.languageToUse;
	public static string level;
	public static bool debug = false;

	public static string selectMoreTilesText = StringsHandler.tooEasy_list[lenguageIndex];
	public static string makeAText;
	public static string ThatisText;
	public static string gameOverTarget = StringsHandler.level_list[lenguageIndex] + " ";
	public static string gameOverPoints = StringsHandler.points_list[lenguageIndex] + " ";
	public static string gameOverLabelTop = StringsHandler.bestScore_list[lenguageIndex];
	public static string gameOverLabelDefault = StringsHandler.gameOver_list[lenguageIndex];

	public static bool isPause = true;

	public static System.Collections.Generic.List<int> targetsToUnlockAchievements = new System.Collections.Generic.List<int> ()
	{
		10, 20, 30, 40, 50, 60, 70, 80, 90, 96
	};

	/// <summary>
	/// Levels for which NewTargetText in English appends "n " instead of " " to the prompt, e.g.
	/// target 11.
	/// </summary>
	public static System.Collections.Generic.List<int> targetWhitAnEnglish = new System.Collections.Generic.List<int>()
	{ 8, 11, 18, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89 };

	public System.Collections.Generic.List<string> GetTargetInWords()
    {
		return targetInWordsArray;
    }

	public System.Collections.Generic.List<string> GetTargetInWordsAlt_CZ()
	{
		return targetInWordsArrayAlt_CZ;
	}

	public static bool animationRunning = false;


	/// <summary>
	/// Levels at which UpdateTarget recolours the screens; 100 stays reachable because the target
	/// is clamped there.
	/// </summary>
	public static System.Collections.Generic.List<int> colorizeTarget = new System.Collections.Generic.List<int> ()
	{
		10, 20, 30, 40, 50, 60, 70, 80, 90, 100
	};

	/// <summary>
	/// Outside the tutorial, moves to the next level, then refreshes the prompt and indicator.
	/// </summary>
	public static void UpdateTarget()
	{
		print ("Level " + target + " completed");
		// Tutorial rounds keep the same target, but the ad check below still runs on it.
		if (!isTutorial) {
			target++;

			// Debug mode unlocks skip at level 2 instead of 30, and only when it is not unlocked
			// yet.
			if (debug) {
				if (target == 2 && !PreferencesGetter.isSkipUnloked) {
					FindObjectOfType<UnlockSpecialBonusHandler> ().UnlockSkip ();
				}
			} else {
				
				if (target == 30 && !PreferencesGetter.isSkipUnloked) {
					FindObjectOfType<UnlockSpecialBonusHandler> ().UnlockSkip ();
				}
				
			}
			// Completing level 100 keeps target at 100, so the word lookup stays in range and the
			// colorization for 100 repeats on each completion.
			if (target > 100) {
				target = 100;
			}


			GameObject.Find ("Points").GetComponent<Points> ().SetMakeANumberLabelWithDelay ();
			GameObject.Find ("NumberIndicator").GetComponent<NumberIndicator> ().StartToAnimate ();


			if (colorizeTarget.Contains (target)) {
				GameObject.Find ("Main Camera").GetComponent<ScreensColorization> ().AssigneColorization ();
			}
		}

		print ("Level " + target + " started");
		// E.g. finishing level 4 makes target 5, so an ad is loaded and shown.
		if (target % 5 == 0) {

			com.apptutti.ad.APPTUTTiAds.getInstance ().loadInterstitialAds ();
			com.apptutti.ad.APPTUTTiAds.getInstance ().interstitialAds ();
		}
	}

	/// <summary>
	/// Boost flags are checked in priority order; the combo boost is reset in Start instead, so its
	/// flag stays set until then. With none set and a resume, target keeps its existing static
	/// value.
	/// </summary>
	void Awake()
	{
		if (PreferencesGetter.is_boost_from5) {
			target = 5;
			PreferencesGetter.resetBoots ();
		} else if (PreferencesGetter.is_boost_from10) {
			target = 10;
			PreferencesGetter.resetBoots ();
						
		} else if (PreferencesGetter.is_boost_from20) {
			target = 20;
			PreferencesGetter.resetBoots ();
		}else if (PreferencesGetter.is_boost_combo) {
			target = 20;
		}
		else if(!LookVideo.resume)
		{
			target = 1;
		}
	}

	public void Start ()
	{
		if (PreferencesGetter.is_boost_combo) {
			PreferencesGetter.resetBoots ();
		}
		animationRunning = false;

		// Gaelgin and Korean put the number before the prompt, so no trailing space is added here;
		// the text builders insert it between them.
		if (LanguagesDetector.languageToUse == (int)eNumberIndicator.Gaelgin||
			LanguagesDetector.languageToUse == (int)eNumberIndicator.Korean) {
			makeAText = StringsHandler.find_list[lenguageIndex];
		} else {
			makeAText = StringsHandler.find_list[lenguageIndex] + " ";
		}

		if (LanguagesDetector.languageToUse == (int)eNumberIndicator.Gaelgin||
			LanguagesDetector.languageToUse == (int)eNumberIndicator.Korean) {
			ThatisText = StringsHandler.found_list[lenguageIndex];
		} else {
			ThatisText = StringsHandler.found_list[lenguageIndex] + " ";
		}


		targetInWordsArray = StringsHandler.numbersInWords[lenguageIndex];
		targetInWordsArrayAlt_CZ = StringsHandler.numbersInWordsAltCZ[0];

		print ("First Level " + target + " started");
	}

	/// <summary>
	/// Builds the message shown after the target is found, using the alternate words for Polish.
	/// </summary>
	public static string FoundTargetText()
	{	
		if(LanguagesDetector.languageToUse == (int)eNumberIndicator.Gaelgin||
			LanguagesDetector.languageToUse == (int)eNumberIndicator.Korean){
			return AmountInWords(target) + " " + ThatisText;
		} else if (LanguagesDetector.languageToUse == (int)eNumberIndicator.Polish) {
			return ThatisText + AmountInWords_alt(target);
		} else { 
			return ThatisText + AmountInWords(target);
		}	
	}
		
	/// <summary>
	/// Rebuilds makeAText on each call, so it always reflects the current target's article.
	/// </summary>
	public static string NewTargetText ()
	{
		if (LanguagesDetector.languageToUse == (int)eNumberIndicator.Gaelgin ||
			LanguagesDetector.languageToUse == (int)eNumberIndicator.Korean ) {
			makeAText = StringsHandler.find_list [lenguageIndex];
			return AmountInWords (target) + " " + makeAText;
		} else if (LanguagesDetector.languageToUse == (int)eNumberIndicator.English &&
			targetWhitAnEnglish.Contains (target)) {
			makeAText = StringsHandler.find_list [lenguageIndex] + "n ";
		} else {
			makeAText = StringsHandler.find_list [lenguageIndex] + " ";
		}
		return makeAText + AmountInWords (target);
	}

	/// <summary>
	/// Index is one-based: amount 1 reads entry 0, while 0 or a value past the list's end throws.
	/// </summary>
	public static string AmountInWords(int amount)
    {
		return targetInWordsArray[amount - 1];
    }

	public static string AmountInWords_alt(int amount)
	{
		return targetInWordsArrayAlt_CZ[amount - 1];
	}
}
