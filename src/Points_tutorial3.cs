/// <summary>
/// Counters of the timed tutorial board; its target is three.
/// </summary>
public class Points_tutorial3 : PointsCounter<Points_tutorial3> {

	void Start()
	{
		GameStatus.target = 3;
	}
}
