using UnityEngine;

/// <summary>
/// Colours the screen background for each ten of the target: target 10 takes the first colour,
/// 100 the tenth.
/// </summary>
public class ScreensColorization : MonoBehaviour {

	public Color[] screenColors;

	public void AssigneColorization()
	{
		GetComponent<Camera> ().backgroundColor = screenColors[GameStatus.target / 10 - 1];
	}
}
