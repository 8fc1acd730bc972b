using UnityEngine;

/// <summary>
/// Tile sprites by value, from -5 to 18: index 0 holds -5. One array for normal tiles and one for
/// selected tiles.
/// </summary>
public class SpritesHandler : MonoBehaviour {

	public const int LOWEST_VALUE = -5;

	public Sprite[] tileSprites;
	public Sprite[] tileSelectedSprites;

	public Sprite ChangeSprite(int value, bool isSelected)
	{
		if (isSelected) {
			return tileSelectedSprites[value - LOWEST_VALUE];
		}
		return tileSprites[value - LOWEST_VALUE];
	}
}
