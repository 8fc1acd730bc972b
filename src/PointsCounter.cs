using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The running selection of one board: how many tiles are chained and what they add up to, and the
/// counter label that shows the last tile's value. The counts are static per board type T, so
/// Points and each tutorial board keep their own.
/// </summary>
public class PointsCounter<T> : MonoBehaviour where T : PointsCounter<T> {

	public static int currentCounterSelectedTile;
	public static int currentCalculator;

	// A board that comes up starts from an empty selection, whatever the last one left behind.
	void Awake()
	{
		ResetCurrentCounterSelectedTile ();
		ResetCurrentCalculator ();
	}

	public static void GrowCurrentCounterSelectedTile()
	{
		currentCounterSelectedTile++;
	}

	public static void DowngradeCurrentCounterSelectedTile()
	{
		currentCounterSelectedTile--;
	}

	public static void ResetCurrentCounterSelectedTile()
	{
		currentCounterSelectedTile = 0;
	}

	public static void GrowCurrentCalculator(int value)
	{
		currentCalculator += value;
	}

	public static void DrowngradeCurrentCalculator(int value)
	{
		currentCalculator -= value;
	}

	public static void ResetCurrentCalculator()
	{
		currentCalculator = 0;
	}

	public void SetCurrentCounterText(int value)
	{
		GameObject.Find ("CurrentCounterText").GetComponent<Text> ().text = value.ToString ();
	}
}
