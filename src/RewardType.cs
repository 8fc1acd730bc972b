/// <summary>
/// Kinds of reward the game can grant, by name only.
/// </summary>
public enum RewardType
{
    AddFiveSeconds,
    Revive
}
