/*
 * Maps the device's system language to a fixed integer index and stores it in the static
 * languageToUse during Awake. Other scripts use that index to pick from per-language string lists,
 * such as the StringsHandler lists. Any language not listed falls back to English at index 0.
 */
using System;
using UnityEngine;

public class LanguagesDetector : MonoBehaviour {

    public Boolean resetAllPrefsAtStart;

    /// <summary>
    /// These values are positions in every per-language string list, so changing one shifts which
    /// translation is shown.
    /// </summary>
    private const int EN = 0;
    private const int IT = 1;
    private const int PT = 2;
    private const int DE = 3;
    private const int ES = 4;
    private const int FR = 5;
    private const int NL = 6;
    private const int JP = 7;
    private const int RU = 8;
    private const int ZS = 9;
    private const int ZT = 10;
    private const int KO = 11;
    private const int CZ = 12;

    public static int languageToUse;

    // Use this for initialization
    void Start () {
        resetAllPrefsAtStart = false;

        if (resetAllPrefsAtStart)
        {
            PlayerPrefs.DeleteAll();
        }

    }

    /// <summary>
    /// The index is set in Awake rather than Start, so it is ready when other objects' Start
    /// methods read it, as Grid_tutorial_3 does.
    /// </summary>
    private void Awake()
    {
        languageToUse = GetCurrentLanguage();

    }

    /// <summary>
    /// Checks the system language against a fixed chain. For example, SystemLanguage.Chinese and
    /// ChineseSimplified both give 9, ChineseTraditional gives 10, and English or any unlisted
    /// language gives 0.
    /// </summary>
    public static int GetCurrentLanguage()
    {
        if (Application.systemLanguage == SystemLanguage.Italian)
        {
            return IT;

        } else if (Application.systemLanguage == SystemLanguage.Portuguese)
        {
            return PT;

        } else if (Application.systemLanguage == SystemLanguage.Spanish)
        {
            return ES;

        } else if (Application.systemLanguage == SystemLanguage.German)
        {
            return DE;

        } else if (Application.systemLanguage == SystemLanguage.French)
        {
            return FR;

        } else if (Application.systemLanguage == SystemLanguage.Dutch)
        {
            return NL;

        } else if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            return JP;

        } else if (Application.systemLanguage == SystemLanguage.Russian)
        {
            return RU;

        } else if (Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.Chinese)
        {
            return ZS;

        } else if (Application.systemLanguage == SystemLanguage.ChineseTraditional) 
        {
            return ZT;

        } else if (Application.systemLanguage == SystemLanguage.Korean)
        {
            return KO;

        } else if (Application.systemLanguage == SystemLanguage.Czech)
        {
            return CZ;

        } else {
            return EN;
        }
    }
}
