/// <summary>
/// Counters of the first tutorial board; its target is one.
/// </summary>
public class Points_tutorial : PointsCounter<Points_tutorial> {

	void Start()
	{
		GameStatus.target = 1;
	}
}
