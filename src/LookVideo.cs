using UnityEngine;

/// <summary>
/// Rewards of a watched video: award gives the next round extra time, resume keeps the level.
/// </summary>
public class LookVideo : MonoBehaviour {

	public static bool award;
	public static bool resume;
}
