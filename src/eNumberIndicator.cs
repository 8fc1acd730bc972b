/// <summary>
/// Language indices (as LanguagesDetector numbers them) whose target texts are built differently:
/// Korean puts the number first, Polish (index 12) reads the alternate number list; Gaelgin has no
/// table here.
/// </summary>
public enum eNumberIndicator
{
	English = 0,
	Korean = 11,
	Polish = 12,
	Gaelgin = 13
}
