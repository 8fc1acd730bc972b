/// <summary>
/// Counters of the second tutorial board; its target is two.
/// </summary>
public class Points_tutorial2 : PointsCounter<Points_tutorial2> {

	void Start()
	{
		GameStatus.target = 2;
	}
}
