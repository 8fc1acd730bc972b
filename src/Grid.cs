/*
 * Builds and runs a 4×4 number board on which the player drags through neighbouring tiles whose
 * values must add up to GameStatus.target. Each new board first lays a hidden solution path:
 * SetStartingRightValue splits the target into pairs from the solutions_target tables, shuffles
 * them and walks random unvisited neighbours from the vincles table, retrying until the path has
 * the expected length. DrawGrid then gives the path tiles their values, fills the other cells with
 * decoys and lets ChooseBonusTile put at most one bonus on the path. During play,
 * isAddesToSelection, CreateConnection and RemovibleFromIfPossibleSelection grow or shrink the
 * static selection and its connector lines, and RemoveOrDeselectTiles either rewards a correct sum
 * and advances the target or clears the attempt. The static lists are created in Start, so Start
 * must run before any board is generated.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Grid : MonoBehaviour
{
	/// <summary>
	/// Played on a solved or skipped board. RemoveOrDeselectTiles is static, so it reaches this
	/// clip through the object named "Grid" rather than through this instance.
	/// </summary>
	public AudioClip audioClip_correctSequence;
	


	/// <summary>
	/// Played when a time bonus or a forced special appears. It is skipped when sounds are off or
	/// GameStatus.isBonusSoundRunning is set.
	/// </summary>
	public AudioClip audioClip_bonusApparance;

	/// <summary>
	/// Cleared by the first RegenerateAllGrid call. Both branches there generate the board the same
	/// way.
	/// </summary>
	private bool isFirstLunch = true;
	/// <summary>
	/// Upper bound, out of 100, for the roll that decides whether ChooseBonusTile places a random
	/// bonus. Start sets it from the player's best target, to a value between 30 and 40.
	/// </summary>
	private int limitProbabilityTotal;

	/// <summary>
	/// Position of the lowest row and the leftmost column. Start combines these with
	/// tileColliderRadius, the spacing between cells, to build X_RANGE_ARRAY and Y_RANGE_ARRAY.
	/// </summary>
	public float bottomColliderBoard;
	public float leftColliderBoard;
	public float tileColliderRadius;

	/// <summary>
	/// Up to and including these targets, a rolled 5- or 10-second bonus is downgraded to 2. With
	/// the defaults, 5 can first appear at target 11 and 10 at target 31.
	/// </summary>
	public int targetToShowBouns5 = 10;
	public int targetToShowBouns10 = 30;

	/// <summary>
	/// Connector prefabs chosen by CreateConnection. connectionPref is used for horizontal and
	/// vertical steps (rotated for vertical), connectionPref2 for index steps of ±5 and
	/// connectionPref3 for steps of ±3.
	/// </summary>
	public GameObject connectionPref;
	public GameObject connectionPref2;
	public GameObject connectionPref3;

	public GameObject tile;

	/// <summary>
	/// Pending specials requested through SetIsToFreez, SetIsToSkip and SetIsToMultiply. The next
	/// ChooseBonusTile places one of them, with freez taking priority over skip and skip over
	/// multiply, and clears the flags.
	/// </summary>
	private bool isToShowFreez;
	private bool isToShowSkip;
	private bool isToShowMultiply;

	/// <summary>
	/// Cell indexes the player has dragged through, in order. Entries are unique and each one is a
	/// vincles neighbour of the one before it.
	/// </summary>
	public static List<int> selection;

	/// <summary>
	/// Tile objects of the current board, indexed by cell number (row*4+column). It is cleared and
	/// refilled in DrawGrid order, so grid[i] is always the tile for cell i.
	/// </summary>
	public static List<GameObject> grid;

	/// <summary>
	/// Connector objects in creation order. The last entry belongs to the newest step of the
	/// selection, which RemovibleFromIfPossibleSelection destroys when the player backs up.
	/// </summary>
	public static List<GameObject> connectionsList;



	/// <summary>
	/// Values of the solution path, parallel to TRACK_POSITION: VALUESLISTTARGET[k] is the value of
	/// cell TRACK_POSITION[k], and together they sum to the target.
	/// </summary>
	private List<int> VALUESLISTTARGET = new List<int>();

	#region SOLUTIONS
	/// <summary>
	/// Each entry is a pair of tile values whose sum is the list's number, e.g. {-3, 4} gives 1 and
	/// {14, 1} gives 15. No pair contains 0. The lists for 1–14 use values -3..9, and from 15 up
	/// they also hold values from 10 to 18, which is the cap DrawGrid puts on decoy values.
	/// </summary>
	private List<int[]> solutions_target_1 = new List<int[]> { new int[2] { -3, 4 }, new int[2] { -2, 3 }, new int[2] { -1, 2 } };

	private List<int[]> solutions_target_2 = new List<int[]> { new int[2] { -3, 5 }, new int[2] { -2, 4 }, new int[2] { -1, 3 }, new int[2] { 1, 1 } };

	private List<int[]> solutions_target_3 = new List<int[]> { new int[2] { -3, 6 }, new int[2] { -2, 5 }, new int[2] { -1, 4 }, new int[2] { 1, 2 } };

	private List<int[]> solutions_target_4 = new List<int[]> { new int[2] { -3, 7 }, new int[2] { -2, 6 }, new int[2] { -1, 5 }, new int[2] { 1, 3 }, new int[2] { 2, 2 } };

	private List<int[]> solutions_target_5 = new List<int[]> { new int[2] { -3, 8 }, new int[2] { -2, 7 }, new int[2] { -1, 6 }, new int[2] { 1, 4 }, new int[2] { 2, 3 } };

	private List<int[]> solutions_target_6 = new List<int[]> { new int[2] { -3, 9 }, new int[2] { -2, 8 }, new int[2] { -1, 7 }, new int[2] { 1, 5 }, new int[2] { 2, 4 }, new int[2] { 3, 3 } };

	private List<int[]> solutions_target_7 = new List<int[]> { new int[2] { -2, 9 }, new int[2] { -1, 8 }, new int[2] { 1, 6 }, new int[2] { 2, 5 }, new int[2] { 3, 4 } };

	private List<int[]> solutions_target_8 = new List<int[]> { new int[2] { -1, 9 }, new int[2] { 1, 7 }, new int[2] { 2, 6 }, new int[2] { 3, 5 }, new int[2] { 4, 4 } };

	private List<int[]> solutions_target_9 = new List<int[]> { new int[2] { 1, 8 }, new int[2] { 2, 7 }, new int[2] { 3, 6 }, new int[2] { 4, 5 } };

	private List<int[]> solutions_target_10 = new List<int[]> { new int[2] { 1, 9 }, new int[2] { 2, 8 }, new int[2] { 3, 7 }, new int[2] { 4, 6 }, new int[2] { 5, 5 } };

	private List<int[]> solutions_target_11 = new List<int[]> { new int[2] { 2, 9 }, new int[2] { 3, 8 }, new int[2] { 4, 7 }, new int[2] { 5, 6 } };

	private List<int[]> solutions_target_12 = new List<int[]> { new int[2] { 3, 9 }, new int[2] { 4, 8 }, new int[2] { 5, 7 }, new int[2] { 6, 6 } };

	private List<int[]> solutions_target_13 = new List<int[]> { new int[2] { 4, 9 }, new int[2] { 5, 8 }, new int[2] { 6, 7 } };

	private List<int[]> solutions_target_14 = new List<int[]> { new int[2] { 5, 9 }, new int[2] { 6, 8 }, new int[2] { 7, 7 } };

	private List<int[]> solutions_target_15 = new List<int[]> { new int[2] { 6, 9 }, new int[2] { 7, 8 }, new int[2] { 14, 1 }, new int[2] { 13, 2 }, new int[2] { 12, 3 }, new int[2] { 11, 4 }, new int[2] { 10, 5 } };

	private List<int[]> solutions_target_16 = new List<int[]> { new int[2] { 7, 9 }, new int[2] { 8, 8 }, new int[2] { 15, 1 }, new int[2] { 14, 2 }, new int[2] { 13, 3 }, new int[2] { 12, 4 }, new int[2] { 11, 5 }, new int[2] { 10, 6 } };

	private List<int[]> solutions_target_17 = new List<int[]> { new int[2] { 8, 9 }, new int[2] { 16, 1 }, new int[2] { 15, 2 }, new int[2] { 14, 3 }, new int[2] { 13, 4 }, new int[2] { 12, 5 }, new int[2] { 11, 6 }, new int[2] { 10, 7 } };

	private List<int[]> solutions_target_18 = new List<int[]> { new int[2] { 9, 9 }, new int[2] { 17, 1 }, new int[2] { 16, 2 }, new int[2] { 15, 3 }, new int[2] { 14, 4 }, new int[2] { 13, 5 }, new int[2] { 12, 6 }, new int[2] { 11, 7 }, new int[2] { 10, 8 } };

	private List<int[]> solutions_target_19 = new List<int[]> { new int[2] { 18, 1 }, new int[2] { 17, 2 }, new int[2] { 16, 3 }, new int[2] { 15, 4 }, new int[2] { 14, 5 }, new int[2] { 13, 6 }, new int[2] { 12, 7 }, new int[2] { 11, 8 }, new int[2] { 10, 9 } };

	private List<int[]> solutions_target_20 = new List<int[]> { new int[2] { 18, 2 }, new int[2] { 17, 3 }, new int[2] { 16, 4 }, new int[2] { 15, 5 }, new int[2] { 14, 6 }, new int[2] { 13, 7 }, new int[2] { 12, 8 }, new int[2] { 11, 9 }, new int[2] { 10, 10 } };

	private List<int[]> solutions_target_21 = new List<int[]> { new int[2] { 18, 3 }, new int[2] { 17, 4 }, new int[2] { 16, 5 }, new int[2] { 15, 6 }, new int[2] { 14, 7 }, new int[2] { 13, 8 }, new int[2] { 12, 9 }, new int[2] { 11, 10 } };

	private List<int[]> solutions_target_22 = new List<int[]> { new int[2] { 18, 4 }, new int[2] { 17, 5 }, new int[2] { 16, 6 }, new int[2] { 15, 7 }, new int[2] { 14, 8 }, new int[2] { 13, 9 }, new int[2] { 12, 10 }, new int[2] { 11, 11 } };

	private List<int[]> solutions_target_23 = new List<int[]> { new int[2] { 18, 5 }, new int[2] { 17, 6 }, new int[2] { 16, 7 }, new int[2] { 15, 8 }, new int[2] { 14, 9 }, new int[2] { 13, 10 }, new int[2] { 12, 11 } };

	private List<int[]> solutions_target_24 = new List<int[]> { new int[2] { 18, 6 }, new int[2] { 17, 7 }, new int[2] { 16, 8 }, new int[2] { 15, 9 }, new int[2] { 14, 10 }, new int[2] { 13, 11 }, new int[2] { 12, 12 } };

	private List<int[]> solutions_target_25 = new List<int[]> { new int[2] { 18, 7 }, new int[2] { 17, 8 }, new int[2] { 16, 9 }, new int[2] { 15, 10 }, new int[2] { 14, 11 }, new int[2] { 13, 12 }, new int[2] { 10, 15 } };

	private List<int[]> solutions_target_26 = new List<int[]> { new int[2] { 18, 8 }, new int[2] { 17, 9 }, new int[2] { 16, 10 }, new int[2] { 14, 12 }, new int[2] { 13, 13 } };

	private List<int[]> solutions_target_27 = new List<int[]> { new int[2] { 18, 9 }, new int[2] { 17, 10 }, new int[2] { 16, 11 }, new int[2] { 14, 13 } };

	private List<int[]> solutions_target_28 = new List<int[]> { new int[2] { 18, 10 }, new int[2] { 17, 11 }, new int[2] { 16, 12 }, new int[2] { 14, 14 }, new int[2] { 15, 13 } };

	private List<int[]> solutions_target_29 = new List<int[]> { new int[2] { 18, 11 }, new int[2] { 17, 12 }, new int[2] { 16, 13 }, new int[2] { 15, 14 } };

	private List<int[]> solutions_target_30 = new List<int[]> { new int[2] { 18, 12 }, new int[2] { 17, 13 }, new int[2] { 16, 14 }, new int[2] { 15, 15 } };

	#endregion




	/// <summary>
	/// Cells of the solution path in walk order. The first entry is the random start and every
	/// later entry is an unvisited vincles neighbour of the one before it.
	/// </summary>
	public static List<int> TRACK_POSITION;

	/// <summary>
	/// Neighbours of each of the 16 cells, indexed row*4+column, with row 0 drawn at
	/// Y_RANGE_ARRAY[0]. Horizontal, vertical and diagonal neighbours are all listed, e.g. cell 0
	/// touches 1, 4 and 5, and cell 5 touches all eight around it. Path generation, selection
	/// checks and CreateConnection's index differences all depend on this numbering. The order
	/// inside an entry does not matter.
	/// </summary>
	public static List<int[]> vincles = new List<int[]>
	{
			// ROW ONE
			new int[3] { 4, 5, 1 },
			// ROW ONE
			new int[5] { 0, 4, 5, 6, 2 },
			// ROW ONE
			new int[5] { 1, 3, 5, 6, 7 },
			// ROW ONE
			new int[3] { 2, 6, 7 },
			// ROW TWO
			new int[5] { 0, 1, 5, 8, 9 },
			// ROW TWO
			new int[8] { 0, 1, 2, 4, 6, 8, 9, 10 },
			// ROW TWO
			new int[8] { 1, 2, 3, 5, 7, 9, 10, 11 },
			// ROW TWO
			new int[5] {3, 2, 6, 10, 11 },

			// ROW THREE
			new int[5] { 4, 5, 9, 12, 13 },
			// ROW THREE
			new int[8] { 4, 5, 6, 8, 10, 12, 13, 14 },
			// ROW THREE
			new int[8] { 5, 6, 7, 9, 11, 13, 14, 15 },
			// ROW THREE
			new int[5] { 7, 6, 10, 14, 15 },
			// ROW FOUR
			new int[3] { 8, 9, 13 },
			// ROW FOUR
			new int[5] { 8, 9, 10, 12, 14 },
			// ROW FOUR
			new int[5] { 13, 9, 10, 11, 15 },
			// ROW FOUR
			new int[3] { 10, 11, 14 }

	};

	public static int[] VALUES_BONUS_ARRAY;

	public static List<int> VALUES_ARRAY;

	public static List<int> VALUES_ARRAY_EXTENDED;

	/// <summary>
	/// X_RANGE_ARRAY[c-1] and Y_RANGE_ARRAY[r-1] give the world position of column c and row r.
	/// SetTile_X and SetTile_Y read them with 1-based numbers.
	/// </summary>
	public static float[] X_RANGE_ARRAY;
	public static float[] Y_RANGE_ARRAY;


	// Start is called before the first frame update
	void Start()
	{
		if (GameStatus.debug)
		{
			limitProbabilityTotal = 100;
		}

		// Players with a higher best target get more frequent random bonuses: below 20 gives 30,
		// 20–39 gives 33, 40–59 gives 36, 60–79 gives 38, and 80 or more gives 40.
		var higherTarget = PlayerPrefsManager.GetBestTarget();

		if(higherTarget < 20)
		{
			limitProbabilityTotal = 30;
		}
		else if(higherTarget >=20 && higherTarget < 40)
		{
			limitProbabilityTotal = 33;
		}
		else if(higherTarget >= 40 && higherTarget < 60)
		{
			limitProbabilityTotal = 36;
		}
		else if (higherTarget >= 60 && higherTarget < 80)
		{
			limitProbabilityTotal = 38;
		}
		else
		{
			limitProbabilityTotal = 40;
		}

		GameStatus.isTutorial = false;
		VALUES_BONUS_ARRAY = new int[5] { 2, 5, 10, 20, 30 };

		// ChooseValue depends on this order, ascending with the three negatives first. Its "low"
		// picks are the first four entries after DrawGrid removes the target, and 0 is never a
		// tile value.
		VALUES_ARRAY = new List<int>
		{
			 -3,-2,-1,1,2,3,4,5,6,7,8,9
		};
		// Four evenly spaced positions tileColliderRadius apart. For example, leftColliderBoard -3
		// with radius 2 gives columns at -3, -1, 1 and 3.
		X_RANGE_ARRAY = new float[4] { leftColliderBoard , leftColliderBoard + tileColliderRadius , leftColliderBoard + tileColliderRadius*2, leftColliderBoard + tileColliderRadius * 3 };
		Y_RANGE_ARRAY = new float[4] { bottomColliderBoard, bottomColliderBoard + tileColliderRadius, bottomColliderBoard + tileColliderRadius * 2, bottomColliderBoard + tileColliderRadius * 3 };


		// These static lists are null until this point, so every generation or selection call must
		// come after Start.
		grid = new List<GameObject>();

		TRACK_POSITION = new List<int>();


		selection = new List<int>();

		connectionsList = new List<GameObject>();


		isToShowSkip = false;
		isToShowFreez = false;
		isToShowMultiply = false;

	}

	/// <summary>
	/// Returns the shared static list itself, so changes made by any holder are visible to all.
	/// </summary>
	public List<GameObject> GetGrid() {
		return grid;
	}

	public List<int> GetTrack() {
		return TRACK_POSITION;
	}


	/// <summary>
	/// Produces a new board (path, values and bonus) without destroying old tile objects.
	/// RegenerateGridAfterPause calls DestroyEveryThings before it for that.
	/// </summary>
	public void RegenerateAllGrid() {

		if (isFirstLunch)
		{
			isFirstLunch = false;
			GenerateRightTrack();
		}
		else
		{
			GenerateRightTrack();
		}

	}

	// Update is called once per frame
	void Update()
	{

	}

	/// <summary>
	/// Order matters here. Clearing the lists first keeps grid indexes equal to cell numbers during
	/// DrawGrid, and the path must exist before DrawGrid, which reads TRACK_POSITION and
	/// VALUESLISTTARGET to place values and the bonus.
	/// </summary>
	public void GenerateRightTrack()
	{

		// Only the list is emptied. Tile objects from a previous board stay in the scene unless
		// they were destroyed elsewhere.
		grid.Clear();
		connectionsList.Clear();
		TRACK_POSITION.Clear();

		VALUESLISTTARGET.Clear();

		ClearSelection();
		// Random.Range with int arguments excludes the upper bound, so the start cell is 0–15.
		int _startpos = Random.Range(0, 16);
		SetStartingRightValue(_startpos, GameStatus.target);
		DrawGrid();

	}

	/// <summary>
	/// Restarts the solution path from a new random cell without touching the tiles or the
	/// selection. NextPosition calls it when the path end has no unvisited neighbour.
	/// </summary>
	public void ResetTrackPosAndValuesToTarget() {

		TRACK_POSITION.Clear();
		VALUESLISTTARGET.Clear();
		int _startpos = Random.Range(0, 16);
		SetStartingRightValue(_startpos, GameStatus.target);

	}

	/// <summary>
	/// Chooses the path length from the target range and rebuilds until the lengths come out right.
	/// Targets 1–10 use 2 tiles, 11–30 use 4, 31–70 use 6 and 71–100 use 8. Targets outside 1–100
	/// match no branch and leave both lists empty.
	/// </summary>
	public void SetStartingRightValue(int startPos, int target)
	{





		if(GameStatus.target >= 1 && GameStatus.target <= 10) {

			// Each attempt clears and rebuilds both lists. A restart from NextPosition partway
			// through an attempt can leave extra entries, so the attempt is repeated until both
			// lists hold exactly the expected count.
			while (TRACK_POSITION.Count != 2 || VALUESLISTTARGET.Count != 2) {

				SetSolutionValuesUntil10(startPos, target);

			}
		}else if (GameStatus.target >= 11 && GameStatus.target <= 30) {

			while (TRACK_POSITION.Count != 4 || VALUESLISTTARGET.Count != 4)
			{
				SetSolutionValuesUntil30(startPos, target);

			}
		}else if (GameStatus.target >= 31 && GameStatus.target <= 70)
		{

			while (TRACK_POSITION.Count != 6 || VALUESLISTTARGET.Count != 6)
			{
				SetSolutionValuesUntil70(startPos, target);

			}
		}else if (GameStatus.target >= 71 && GameStatus.target <= 100)
		{
			while (TRACK_POSITION.Count != 8 || VALUESLISTTARGET.Count != 8)
			{
				SetSolutionValuesUntil100(startPos, target);

			}
		}
		print("SOL count = " + TRACK_POSITION.Count);
		print("VALUE count = " + VALUESLISTTARGET.Count);

		
	}

	/// <summary>
	/// Maps a sum to its pair table and returns the stored list itself, which callers only read.
	/// The arithmetic in every caller keeps unit within 1–25.
	/// </summary>
	public List<int[]> returnList(int unit) {

		List<int[]> list = new List<int[]>();
		switch (unit)
		{
			case 1:
				list = solutions_target_1;
				break;
			case 2:
				list = solutions_target_2;
				break;
			case 3:
				list = solutions_target_3;
				break;
			case 4:
				list = solutions_target_4;
				break;
			case 5:
				list = solutions_target_5;
				break;
			case 6:
				list = solutions_target_6;
				break;
			case 7:
				list = solutions_target_7;
				break;
			case 8:
				list = solutions_target_8;
				break;
			case 9:
				list = solutions_target_9;
				break;
			case 10:
				list = solutions_target_10;
				break;
			case 11:
				list = solutions_target_11;
				break;
			case 12:
				list = solutions_target_12;
				break;
			case 13:
				list = solutions_target_13;
				break;
			case 14:
				list = solutions_target_14;
				break;
			case 15:
				list = solutions_target_15;
				break;
			case 16:
				list = solutions_target_16;
				break;
			case 17:
				list = solutions_target_17;
				break;
			case 18:
				list = solutions_target_18;
				break;
			case 19:
				list = solutions_target_19;
				break;
			case 20:
				list = solutions_target_20;
				break;
			case 21:
				list = solutions_target_21;
				break;
			case 22:
				list = solutions_target_22;
				break;
			case 23:
				list = solutions_target_23;
				break;
			case 24:
				list = solutions_target_24;
				break;
			case 25:
				list = solutions_target_25;
				break;
			case 26:
				list = solutions_target_26;
				break;
			case 27:
				list = solutions_target_27;
				break;
			case 28:
				list = solutions_target_28;
				break;
			case 29:
				list = solutions_target_29;
				break;
			case 30:
				list = solutions_target_30;
				break;
			// Any unit outside 1–30 yields an empty list, and indexing a random entry of it would
			// then throw.
			default:
				break;
		}

		return list;

	}




	/// <summary>
	/// Builds an 8-tile path for targets 71–100. Three fixed-sum pairs plus one pair for the
	/// remainder make up the target, the eight values are shuffled, and the path is walked from
	/// startPos.
	/// </summary>
	public void SetSolutionValuesUntil100(int startPos, int target) {


		if (TRACK_POSITION.Count > 0)
		{
			TRACK_POSITION.Clear();
		}
		if (VALUESLISTTARGET.Count > 0)
		{
			VALUESLISTTARGET.Clear();
		}

		TRACK_POSITION.Add(startPos);

		int diff = 0;

		List<int[]> listForFirstIteration = new List<int[]>();

		List<int> finalSolution = new List<int>();

		List<int[]> MIDDLEIterationOne = new List<int[]>();

		List<int[]> MIDDLEIterationTwo = new List<int[]>();

		List<int[]> FIFTHIteration = new List<int[]>();

		List<int> intSolution = new List<int>();

		// For 71–80 the pairs sum to 20+20+20, plus the remainder. For example, target 75 gives
		// diff 15, so the values come from the lists for 20, 20, 20 and 15.
		if(GameStatus.target >= 71 && GameStatus.target <= 80) {

			diff = GameStatus.target - 60;
			listForFirstIteration = returnList(20);
			MIDDLEIterationOne = returnList(20);
			MIDDLEIterationTwo = returnList(20);
			FIFTHIteration = returnList(diff);

		}else if (GameStatus.target >= 81 && GameStatus.target <= 90) {

			// For 81–90 the pairs sum to 25+20+25 = 70. For example, target 85 gives diff 15, and
			// {18,7}+{10,10}+{13,12}+{6,9} adds up to 85.
			diff = GameStatus.target - 70;
			listForFirstIteration = returnList(25);
			MIDDLEIterationOne = returnList(20);
			MIDDLEIterationTwo = returnList(25);
			FIFTHIteration = returnList(diff);
		}else if(GameStatus.target >= 91 && GameStatus.target <= 100 ) {

			// For 91–100 three pairs sum to 25 each. For example, target 95 gives diff 20, and
			// 75+20 = 95.
			diff = (GameStatus.target - 75);

			listForFirstIteration = solutions_target_25;
			MIDDLEIterationOne = solutions_target_25;
			MIDDLEIterationTwo = solutions_target_25;
			print("DIFFERENCE =" + diff);
			FIFTHIteration = returnList(diff);

		}

		// Random item from firstList
		int randomIndexFirstList = 0;
		// Random.Range(0, Count) yields a valid index because the int overload excludes the upper
		// bound.
		randomIndexFirstList = Random.Range(0, listForFirstIteration.Count);
		int[] randomForFirstList = listForFirstIteration[randomIndexFirstList];



		finalSolution.Add(randomForFirstList[0]);
		finalSolution.Add(randomForFirstList[1]);



		// Random item from MIDSOLUTIONONE
		int randomIndexForMIDSOLUTIONONE = 0;
		randomIndexForMIDSOLUTIONONE = Random.Range(0, MIDDLEIterationOne.Count);
		int[] randomForMIDSOLUTIONONE = MIDDLEIterationOne[randomIndexForMIDSOLUTIONONE];


		finalSolution.Add(randomForMIDSOLUTIONONE[0]);
		finalSolution.Add(randomForMIDSOLUTIONONE[1]);




		// Random item from MIDSOLUTIONTWO
		int randomIndexForMIDSOLUTIONTWO = 0;
		randomIndexForMIDSOLUTIONTWO = Random.Range(0, MIDDLEIterationTwo.Count);
		int[] randomForMIDSOLUTIONTWO = MIDDLEIterationTwo[randomIndexForMIDSOLUTIONTWO];



		finalSolution.Add(randomForMIDSOLUTIONTWO[0]);
		finalSolution.Add(randomForMIDSOLUTIONTWO[1]);




		// Random item from FIFTHIteration
		int randomIndexForFIFTH = 0;
		randomIndexForFIFTH = Random.Range(0, FIFTHIteration.Count);
		int[] randomForFIFTH = FIFTHIteration[randomIndexForFIFTH];



		finalSolution.Add(randomForFIFTH[0]);
		finalSolution.Add(randomForFIFTH[1]);



		// The shuffle draws a random remaining index and removes it by value from the pool, so
		// each of the eight values is used exactly once in random order. Without it, each pair's
		// two values would always lie next to each other on the path.
		List<int> listShuffleGenerate = new List<int>() { 0, 1, 2, 3, 4, 5, 6, 7 }; // randomize lista para elementos hasta 8

		// Create Shuffle List
		for (int i = 0; i < 8; i++)
		{
			int newIndexShuffle = listShuffleGenerate[Random.Range(0, listShuffleGenerate.Count)];

			intSolution.Add(finalSolution[newIndexShuffle]);

			listShuffleGenerate.Remove(newIndexShuffle);

		}

		// Buscar dos sitios vecinos disponibles e crear TRACK

		int total_track = 0;

		// Value 0 goes on startPos, which is already in TRACK_POSITION. Each later value first
		// extends the path by one cell, keeping index k of both lists aligned.
		for (int i = 0; i < 8; i++)
		{

			total_track = total_track + intSolution[i];

			if (i > 0)
			{
				NextPosition(TRACK_POSITION[TRACK_POSITION.Count - 1]);
			}

			VALUESLISTTARGET.Add(intSolution[i]);

		}



	}


	/// <summary>
	/// Builds a 6-tile path for targets 31–70 from two fixed-sum pairs and one remainder pair, in
	/// the same way as SetSolutionValuesUntil100.
	/// </summary>
	public void SetSolutionValuesUntil70(int startPos, int target) {

		if (TRACK_POSITION.Count > 0)
		{
			TRACK_POSITION.Clear();
		}
		if (VALUESLISTTARGET.Count > 0)
		{
			VALUESLISTTARGET.Clear();
		}



		TRACK_POSITION.Add(startPos);

		int diff = 0;

		List<int[]> listForFirstIteration = new List<int[]>();

		List<int> finalSolution = new List<int>();

		List<int[]> MIDDLEIteration = new List<int[]>();

		List<int[]> FIFTHIteration = new List<int[]>();

		List<int> intSolution = new List<int>();


		// For example, target 36 uses 10+10+16, target 45 uses 10+20+15, target 55 uses 20+20+15,
		// and target 66 uses 25+20+21. Each remainder is between 11 and 25, so returnList always
		// finds a table.
		if (GameStatus.target >= 31 && GameStatus.target <= 40)
		{

			diff = GameStatus.target - 20;
			listForFirstIteration = returnList(10);
			MIDDLEIteration = returnList(10);
		}
		else if (GameStatus.target >= 41 && GameStatus.target <= 50)
		{
			diff = GameStatus.target - 30;
			listForFirstIteration = returnList(10);
			MIDDLEIteration = returnList(20);

		}
		else if (GameStatus.target >= 51 && GameStatus.target <= 60)
		{
			diff = GameStatus.target - 40;
			listForFirstIteration = returnList(20);
			MIDDLEIteration = returnList(20);

		}
		else if (GameStatus.target >= 61 && GameStatus.target <= 70)
		{
			diff = GameStatus.target - 45;
			listForFirstIteration = returnList(25);
			MIDDLEIteration = returnList(20);
		}

		// The remainder pair is taken last, from the list matching diff.
		FIFTHIteration = returnList(diff);

		// Random item from firstList
		int randomIndexFirstList = 0;
		randomIndexFirstList = Random.Range(0, listForFirstIteration.Count);
		int[] randomForFirstList = listForFirstIteration[randomIndexFirstList];



		finalSolution.Add(randomForFirstList[0]);
		finalSolution.Add(randomForFirstList[1]);




		// Random item from MIDSOLUTIONONE
		int randomIndexForMIDSOLUTIONONE = 0;
		randomIndexForMIDSOLUTIONONE = Random.Range(0, MIDDLEIteration.Count);
		int[] randomForMIDSOLUTIONONE = MIDDLEIteration[randomIndexForMIDSOLUTIONONE];


		finalSolution.Add(randomForMIDSOLUTIONONE[0]);
		finalSolution.Add(randomForMIDSOLUTIONONE[1]);





		// Random item from FIFTHIteration
		int randomIndexForFIFTH = 0;
		randomIndexForFIFTH = Random.Range(0, FIFTHIteration.Count);
		int[] randomForFIFTH = FIFTHIteration[randomIndexForFIFTH];



		finalSolution.Add(randomForFIFTH[0]);
		finalSolution.Add(randomForFIFTH[1]);



		// The same draw-and-remove shuffle as above, over six indexes.
		List<int> listShuffleGenerate = new List<int>() { 0, 1, 2, 3, 4, 5 };

		// Create Shuffle List
		for (int i = 0; i < 6; i++)
		{
			int newIndexShuffle = listShuffleGenerate[Random.Range(0, listShuffleGenerate.Count)];

			intSolution.Add(finalSolution[newIndexShuffle]);

			listShuffleGenerate.Remove(newIndexShuffle);

		}

		// Buscar dos sitios vecinos disponibles e crear TRACK


		for (int i = 0; i < 6; i++)
		{

			if (i > 0)
			{
				NextPosition(TRACK_POSITION[TRACK_POSITION.Count - 1]);
			}

			VALUESLISTTARGET.Add(intSolution[i]);

		}



	}




	/// <summary>
	/// Builds a 2-tile path for targets 1–10 from a single pair summing to the target. For example,
	/// target 7 may pick {3,4} and shuffle it to [4,3], which puts 4 on startPos and 3 on a random
	/// neighbour.
	/// </summary>
	public void SetSolutionValuesUntil10(int startPos, int target)
	{

		if (TRACK_POSITION.Count > 0)
		{
			TRACK_POSITION.Clear();
		}
		if (VALUESLISTTARGET.Count > 0)
		{
			VALUESLISTTARGET.Clear();
		}


		TRACK_POSITION.Add(startPos);

		List<int[]> solutionList = new List<int[]>();

		List<int> intSolution = new List<int>();

		List<int> intSolution_1 = new List<int>();

		solutionList = returnList(GameStatus.target);


		// Random item from firstList
		int randomIndexFirstList = 0;
		randomIndexFirstList = Random.Range(0, solutionList.Count);
		int[] randomForFirstList = solutionList[randomIndexFirstList];

		intSolution.Add(randomForFirstList[0]);

		intSolution.Add(randomForFirstList[1]);



		List<int> listShuffleGenerate = new List<int>() { 0, 1 };
		// Create Shuffle List
		for (int i = 0; i < 2; i++)
		{
			int newIndexShuffle = listShuffleGenerate[Random.Range(0, listShuffleGenerate.Count)];

			intSolution_1.Add(intSolution[newIndexShuffle]);

			listShuffleGenerate.Remove(newIndexShuffle);

		}

		// Buscar dos sitios vecinos disponibles e crear TRACK

		int total_track = 0;

		for (int i = 0; i < 2; i++)
		{
			total_track = total_track + intSolution_1[i];

			if (i > 0)
			{
				NextPosition(TRACK_POSITION[TRACK_POSITION.Count - 1]);
			}

			VALUESLISTTARGET.Add(intSolution_1[i]);

		}

	}


	/// <summary>
	/// Builds a 4-tile path for targets 11–30 from one pair summing to 10 and one summing to
	/// target-10. For example, target 24 gives diff 14, and {4,6}+{5,9} = 24. For target 11 the
	/// second pair sums to 1, e.g. {-3,4}.
	/// </summary>
	public void SetSolutionValuesUntil30(int startPos, int target)
	{

		if (TRACK_POSITION.Count > 0)
		{
			TRACK_POSITION.Clear();
		}
		if (VALUESLISTTARGET.Count > 0)
		{
			VALUESLISTTARGET.Clear();
		}


		TRACK_POSITION.Add(startPos);


		int diff = GameStatus.target - 10;

		List<int[]> firstList = new List<int[]>();

		List<int[]> fourthList = new List<int[]>();

		List<int> intSolution = new List<int>();

		List<int> intSolution_1 = new List<int>();


		firstList = returnList(10);
		fourthList = returnList(diff);


		// Random item from firstList
		int randomIndexFirstList = 0;
		randomIndexFirstList = Random.Range(0, firstList.Count);
		int[] randomForFirstList = firstList[randomIndexFirstList];

		intSolution.Add(randomForFirstList[0]);

		intSolution.Add(randomForFirstList[1]);



		// Random item from fourthList
		int randomIndexForFourthList = 0;
		randomIndexForFourthList = Random.Range(0, fourthList.Count);
		int[] randomForFourthList = fourthList[randomIndexForFourthList];

		intSolution.Add(randomForFourthList[0]);

		intSolution.Add(randomForFourthList[1]);




		List<int> listShuffleGenerate = new List<int>() { 0, 1, 2, 3 };

		// Create Shuffle List
		for (int i = 0; i < 4; i++)
		{
			int newIndexShuffle = listShuffleGenerate[Random.Range(0, listShuffleGenerate.Count)];

			intSolution_1.Add(intSolution[newIndexShuffle]);

			listShuffleGenerate.Remove(newIndexShuffle);

		}

		// Buscar dos sitios vecinos disponibles e crear TRACK

		int total_track = 0;

		for (int i = 0; i < 4; i++)
		{
			total_track = total_track + intSolution_1[i];

			if (i > 0)
			{
				NextPosition(TRACK_POSITION[TRACK_POSITION.Count - 1]);
			}


			VALUESLISTTARGET.Add(intSolution_1[i]);

		}
	}


	/// <summary>
	/// Appends one random neighbour of lastPos that is not yet on TRACK_POSITION, so the path never
	/// revisits a cell. For example, from cell 0 with path [1,0] the candidates are 4 and 5.
	/// </summary>
	public void NextPosition(int lastPos)
	{

		int[] dots = vincles[lastPos];

		List<int> listDots = new List<int>();



		for (int i = 0; i < dots.Length; i++)
		{
			if (!TRACK_POSITION.Contains(dots[i]))
			{
				listDots.Add(dots[i]);
			}
		}

		if (listDots.Count > 0)
		{
			int nextPos = listDots[Random.Range(0, listDots.Count)];
			TRACK_POSITION.Add(nextPos);
		}
		else
		{
			// At a dead end, with every neighbour already on the path, the whole path and its
			// values are rebuilt from a new random start. The retry loop in SetStartingRightValue
			// then checks the counts.
			ResetTrackPosAndValuesToTarget();

		}

	}


	/// <summary>
	/// Read-only form of the selection rule. It returns true only when the finger's cell is a
	/// vincles neighbour of the last selected cell and is not already in selectedPositionList.
	/// </summary>
	public bool CheckIfCanISelectCurrentFingerTile(int GridIndexLastElementSelected, int GridIndexActualFingerTile , List<int> selectedPositionList) {

		
		var dots = vincles[GridIndexLastElementSelected];

		List<int> listDots = new List<int>();



		for (int i = 0; i < dots.Length; i++)
		{
			if (!selectedPositionList.Contains(dots[i]))
			{
				listDots.Add(dots[i]);
			}
		}

		// If every neighbour is already used, the move is rejected at once.
		if (listDots.Count == 0)
		{
			return false;
		}

		if (listDots.Contains(GridIndexActualFingerTile))
		{

			return true;
		}
		else {

			return false;
		}


	}


	/// <summary>
	/// Puts at most one bonus on a random tile of the solution path, so the bonus can be collected
	/// by solving the board. A pending special is forced first and announced with the unlock
	/// dialog. Otherwise, from target 4 on, a 1–100 roll at or below limitProbabilityTotal places a
	/// time bonus, or an already unlocked special.
	/// </summary>
	public void ChooseBonusTile()
	{
		// Set only when a pending special is forced. The dialog at the end is shown only in that
		// case.
		string nameOfPowerUnlocked = string.Empty;

		// Stackbale bonus
		if (isToShowFreez && isToShowMultiply && isToShowSkip)
		{
			// When several specials are pending, only the highest-priority one is kept: freez,
			// then skip, then multiply. The lower ones are dropped rather than left set, which
			// would make them appear on later boards.
			isToShowMultiply = false;
			isToShowSkip = false;

		}
		else if (isToShowFreez && isToShowMultiply && !isToShowSkip)
		{
			isToShowMultiply = false;

		}
		else if (isToShowFreez && !isToShowMultiply && isToShowSkip)
		{
			isToShowSkip = false;

		}
		else if (!isToShowFreez && isToShowMultiply && isToShowSkip)
		{
			isToShowMultiply = false;
		}


		// Special bonus unlocked
		if (isToShowFreez)
		{
			nameOfPowerUnlocked = "freez";
			// The bonus cell is picked from TRACK_POSITION, never from a decoy cell.
			int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

			// sound
			if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
			{
				PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
			}



			grid[gridPos].GetComponent<Tile>().SetBouns(0, "freez");
			isToShowFreez = false;

		} else if(isToShowSkip)
		{

			nameOfPowerUnlocked = "skip";
			int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];
			// sound
			if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
			{
				PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
			}



			grid[gridPos].GetComponent<Tile>().SetBouns(0, "skip");
			isToShowSkip = false;

		} else if (isToShowMultiply)
		{
            nameOfPowerUnlocked = "multiply";
            int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];
			// sound
			if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
			{
				PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
			}
		

			grid[gridPos].GetComponent<Tile>().SetBouns(0, "multiply");
			isToShowMultiply = false;

		} else {
            nameOfPowerUnlocked = string.Empty;
            // Below target 4 no random bonus is rolled.
            if (GameStatus.target >= 4)
			{

				// With no special unlocked, every successful roll gives a time bonus. The band
				// boundaries are 60% and 90% of limitProbabilityTotal.
				if (!PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked)
				{

					int probabilityBonusTile = UnityEngine.Random.Range(1, 101);
					if (probabilityBonusTile <= limitProbabilityTotal)
					{
						int value = 0;


						// With a limit of 30, rolls 1–18 give 2, rolls 19–27 give 5, rolls 28–30
						// give 10, and rolls 31–100 give no bonus.
						if (probabilityBonusTile <= (limitProbabilityTotal * 0.6))
						{
							value = 2;
						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.6) && probabilityBonusTile <= (limitProbabilityTotal * .9))
						{
							value = 5;

							// Early targets get 2 instead of 5 or 10, so big time bonuses appear
							// only after targetToShowBouns5 and targetToShowBouns10.
							if (GameStatus.target <= targetToShowBouns5)
							{
								value = 2;

							}

						}
						else
						{
							value = 10;
							if (GameStatus.target <= targetToShowBouns10)
							{
								value = 2;
							}
						}

						// The tile is chosen after the value so that both outcomes use the same
						// path cell.
						int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

						if (value > 0)
						{
							// sound
							if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
							}
							grid[gridPos].GetComponent<Tile>().SetBouns(value, "time");
						}
						else
						{
							grid[gridPos].GetComponent<Tile>().SetBouns(value, string.Empty);

						}
					}
				}
				else if (PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked)
				{

					// With one or more specials unlocked, the bands move to 40%, 60% and 80%, and
					// the top fifth of the bonus range becomes a special. With a limit of 30,
					// rolls 1–12 give 2, rolls 13–18 give 5, rolls 19–24 give 10 and rolls 25–30
					// give the special.
					int probabilityBonusTile = UnityEngine.Random.Range(1, 101);
					if (probabilityBonusTile <= limitProbabilityTotal)
					{
						int value = 0;


						if (probabilityBonusTile <= (limitProbabilityTotal * 0.4))
						{
							value = 2;
						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.4) && probabilityBonusTile <= (limitProbabilityTotal * 0.6))
						{
							value = 5;

							if (GameStatus.target <= targetToShowBouns5)
							{
								value = 2;

							}

						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.6) && probabilityBonusTile <= (limitProbabilityTotal * 0.8))
						{
							value = 10;
							if (GameStatus.target <= targetToShowBouns10)
							{
								value = 2;
							}
						}
						else
						{
							value = -1;// freez bonus to appears
						}

						int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

						if (value > 0)
						{
							// sound
							if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
							}
							grid[gridPos].GetComponent<Tile>().SetBouns(value, "time");
						}
						else if (value == 0)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, string.Empty);

						}
						else if (value == -1)
						{

							// A special from a random roll plays no sound and leaves
							// nameOfPowerUnlocked empty, so no dialog opens.
							grid[gridPos].GetComponent<Tile>().SetBouns(0, "freez");


						}
					}
				}
				else if (!PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked)
				{

					// The same bands as the freez-only case, but the top band places multiply.
					int probabilityBonusTile = UnityEngine.Random.Range(1, 101);
					if (probabilityBonusTile <= limitProbabilityTotal)
					{
						int value = 0;


						if (probabilityBonusTile <= (limitProbabilityTotal * 0.4))
						{
							value = 2;
						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.4) && probabilityBonusTile <= (limitProbabilityTotal * 0.6))
						{
							value = 5;

							if (GameStatus.target <= targetToShowBouns5)
							{
								value = 2;

							}

						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.6) && probabilityBonusTile <= (limitProbabilityTotal * 0.8))
						{
							value = 10;
							if (GameStatus.target <= targetToShowBouns10)
							{
								value = 2;
							}
						}
						else
						{
							value = -1;
						}

						int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

						if (value > 0)
						{
							// sound
							if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
							}
							grid[gridPos].GetComponent<Tile>().SetBouns(value, "time");
						}
						else if (value == 0)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, string.Empty);

						}
						else if (value == -1)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, "multiply");


						}
					}
				} else if (!PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked)
				{

					// The same bands, but the top band places skip.
					int probabilityBonusTile = UnityEngine.Random.Range(1, 101);
					if (probabilityBonusTile <= limitProbabilityTotal)
					{
						int value = 0;


						if (probabilityBonusTile <= (limitProbabilityTotal * 0.4))
						{
							value = 2;
						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.4) && probabilityBonusTile <= (limitProbabilityTotal * 0.6))
						{
							value = 5;

							if (GameStatus.target <= targetToShowBouns5)
							{
								value = 2;

							}

						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.6) && probabilityBonusTile <= (limitProbabilityTotal * 0.8))
						{
							value = 10;
							if (GameStatus.target <= targetToShowBouns10)
							{
								value = 2;
							}
						}
						else
						{
							value = -1;
						}

						int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

						if (value > 0)
						{
							// sound
							if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
							}
							grid[gridPos].GetComponent<Tile>().SetBouns(value, "time");
						}
						else if (value == 0)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, string.Empty);

						}
						else if (value == -1)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, "skip");


						}
					}
				} else  if (PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && !PreferencesGetter.isSkipUnloked)
				{

					// With two specials unlocked, the top band places one of them at even odds.
					int probabilityBonusTile = UnityEngine.Random.Range(1, 101);
					if (probabilityBonusTile <= limitProbabilityTotal)
					{
						int value = 0;


						if (probabilityBonusTile <= (limitProbabilityTotal * 0.4))
						{
							value = 2;
						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.4) && probabilityBonusTile <= (limitProbabilityTotal * 0.6))
						{
							value = 5;

							if (GameStatus.target <= targetToShowBouns5)
							{
								value = 2;

							}

						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.6) && probabilityBonusTile <= (limitProbabilityTotal * 0.8))
						{
							value = 10;
							if (GameStatus.target <= targetToShowBouns10)
							{
								value = 2;
							}
						}
						else
						{
							value = -1;
						}

						int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

						if (value > 0)
						{
							// sound
							if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
							}
							grid[gridPos].GetComponent<Tile>().SetBouns(value, "time");
						}
						else if (value == 0)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, string.Empty);

						}
						else if (value == -1)
						{
							// Range(0, 2) returns 0 or 1, giving each special a 50% chance.
							int probabilityToShowBouns2 = UnityEngine.Random.Range(0, 2);
							if (probabilityToShowBouns2 == 0)
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "freez");

							}
							else
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "multiply");

							}


						}
					}
				}
				else if(PreferencesGetter.isFreezUnlocked && !PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked)
				{
					// The same bands, with freez and skip sharing the top band.
					int probabilityBonusTile = UnityEngine.Random.Range(1, 101);
					if (probabilityBonusTile <= limitProbabilityTotal)
					{
						int value = 0;


						if (probabilityBonusTile <= (limitProbabilityTotal * 0.4))
						{
							value = 2;
						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.4) && probabilityBonusTile <= (limitProbabilityTotal * 0.6))
						{
							value = 5;

							if (GameStatus.target <= targetToShowBouns5)
							{
								value = 2;

							}

						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.6) && probabilityBonusTile <= (limitProbabilityTotal * 0.8))
						{
							value = 10;
							if (GameStatus.target <= targetToShowBouns10)
							{
								value = 2;
							}
						}
						else
						{
							value = -1;
						}

						int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

						if (value > 0)
						{
							// sound
							if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
							}
							grid[gridPos].GetComponent<Tile>().SetBouns(value, "time");
						}
						else if (value == 0)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, string.Empty);

						}
						else if (value == -1)
						{
							int probabilityToShowBouns2 = UnityEngine.Random.Range(0, 2);
							if (probabilityToShowBouns2 == 0)
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "freez");

							}
							else
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "skip");

							}


						}
					}
				}else if(!PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked)
				{

					// The same bands, with multiply and skip sharing the top band.
					int probabilityBonusTile = UnityEngine.Random.Range(1, 101);
					if (probabilityBonusTile <= limitProbabilityTotal)
					{
						int value = 0;


						if (probabilityBonusTile <= (limitProbabilityTotal * 0.4))
						{
							value = 2;
						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.4) && probabilityBonusTile <= (limitProbabilityTotal * 0.6))
						{
							value = 5;

							if (GameStatus.target <= targetToShowBouns5)
							{
								value = 2;

							}

						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.6) && probabilityBonusTile <= (limitProbabilityTotal * 0.8))
						{
							value = 10;
							if (GameStatus.target <= targetToShowBouns10)
							{
								value = 2;
							}
						}
						else
						{
							value = -1;
						}

						int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

						if (value > 0)
						{
							// sound
							if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
							}
							grid[gridPos].GetComponent<Tile>().SetBouns(value, "time");
						}
						else if (value == 0)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, string.Empty);

						}
						else if (value == -1)
						{
							int probabilityToShowBouns2 = UnityEngine.Random.Range(0, 2);
							if (probabilityToShowBouns2 == 0)
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "multiply");

							}
							else
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "skip");

							}


						}
					}
				} else if(PreferencesGetter.isFreezUnlocked && PreferencesGetter.isMultiplyUnlocked && PreferencesGetter.isSkipUnloked)
				{
					// With all three specials unlocked, the top band is split three ways.
					int probabilityBonusTile = UnityEngine.Random.Range(1, 101);
					if (probabilityBonusTile <= limitProbabilityTotal)
					{
						int value = 0;


						if (probabilityBonusTile <= (limitProbabilityTotal * 0.4))
						{
							value = 2;
						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.4) && probabilityBonusTile <= (limitProbabilityTotal * 0.6))
						{
							value = 5;

							if (GameStatus.target <= targetToShowBouns5)
							{
								value = 2;

							}

						}
						else if (probabilityBonusTile > (limitProbabilityTotal * 0.6) && probabilityBonusTile <= (limitProbabilityTotal * 0.8))
						{
							value = 10;
							if (GameStatus.target <= targetToShowBouns10)
							{
								value = 2;
							}
						}
						else
						{
							value = -1;
						}

						int gridPos = TRACK_POSITION[Random.Range(0, TRACK_POSITION.Count)];

						if (value > 0)
						{
							// sound
							if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
							{
								PlayAudioClip.PlayClipAt(audioClip_bonusApparance, Vector3.zero);
							}
							grid[gridPos].GetComponent<Tile>().SetBouns(value, "time");
						}
						else if (value == 0)
						{

							grid[gridPos].GetComponent<Tile>().SetBouns(0, string.Empty);

						}
						else if (value == -1)
						{
							// Range(0, 3) returns 0, 1 or 2, giving freez, skip and multiply a
							// third each.
							int probabilityToShowBouns2 = UnityEngine.Random.Range(0, 3);
							if (probabilityToShowBouns2 == 0)
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "freez");

							}
							else if (probabilityToShowBouns2 == 1)
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "skip");

							}
							else
							{
								grid[gridPos].GetComponent<Tile>().SetBouns(0, "multiply");
							}


						}
					}
				}
			}

		}


		// Only a forced special, named in nameOfPowerUnlocked, opens the unlock dialog.
		if (nameOfPowerUnlocked.Equals(string.Empty)){
		} else
		{
			FindObjectOfType<DialogPowerUnLocked>().AutoShow(nameOfPowerUnlocked);

		}






	}





	/// <summary>
	/// Clears bonus objects when a board ends. Every "Bonus"-tagged object plays its disappear
	/// animation. While time remains, the bonus first either moves to the timer, if its tile was
	/// part of the selection, or resets UnlockSpecialBonusHandler's count.
	/// </summary>
	public void DestroyAllBonus()
	{
		GameObject[] bonus = GameObject.FindGameObjectsWithTag("Bonus");

		if (bonus.Length > 0)
		{

			// When time has run out, no bonus is collected. Each one only disappears.
			if (GameObject.Find("Timer").GetComponent<Countdown>().timeLeft == 0)
			{
				foreach (GameObject tmp in bonus)
				{
					tmp.GetComponent<TimeBonusScript>().DisappearAnimation();
				}
			}
			else
			{
				// Only one Bonus object is checked, the one FindGameObjectWithTag returns.
				// ChooseBonusTile gives at most one tile per board a bonus.
				GameObject bonusTimeObject = GameObject.FindGameObjectWithTag("Bonus");

				if (grid[bonusTimeObject.GetComponent<TimeBonusScript>().GetGridPos()].GetComponent<Tile>().GetIsSelected())
				{
					bonusTimeObject.GetComponent<TimeBonusScript>().MoveBonusToTimer();
				}
				else {

					// Reset count bonus freeze

					FindObjectOfType<UnlockSpecialBonusHandler>().ResetCountBonusToFreez();
				}



				foreach (GameObject tmp in bonus)
				{
					tmp.GetComponent<TimeBonusScript>().DisappearAnimation();
				}
			}
		}

	}

	/// <summary>
	/// Returns a decoy value. A low pick takes one of indexes 0–3 and a high pick one of the
	/// remaining indexes. For example, with target 5 the list is -3,-2,-1,1,2,3,4,6,7,8,9, so a low
	/// pick is -3..1 and a high pick is 2–9 without 5. The list needs more than four entries.
	/// </summary>
	public int ChooseValue(bool isPositive, List<int> VALUES_ARRAY_EXCLUDE_TARGET)
	{

		if (isPositive)
		{
			return VALUES_ARRAY_EXCLUDE_TARGET[Random.Range(4, VALUES_ARRAY_EXCLUDE_TARGET.Count)];

		}
		else
		{
			return VALUES_ARRAY_EXCLUDE_TARGET[Random.Range(0, 4)];

		}

	}

	/// <summary>
	/// Ends a drag. The attempt fails when counter differs from the target, when
	/// Points.currentCounterSelectedTile is 1, or when the timer shows no time left. Otherwise it
	/// succeeds: time bonuses and points are granted and the target advances. It is static, so it
	/// reaches this board and other objects through GameObject.Find.
	/// </summary>
	public static void RemoveOrDeselectTiles(int counter)
	{
		selection.Clear();

		// Connectors are found by tag and destroyed on both paths, so no line survives a finished
		// drag.
		GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");

		if (connections.Length > 0)
		{
			foreach (GameObject tmp in connections)
			{
				Destroy(tmp);
			}
		}

		GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");

		// A value of 1 for Points.currentCounterSelectedTile rejects the attempt even when the
		// counter equals the target. Time running out also rejects it, whether timeLeft is 0 or
		// the timer text already reads "0s".
		if (counter != GameStatus.target || Points.currentCounterSelectedTile == 1 || GameObject.Find("Timer").GetComponent<Countdown>().timeLeft == 0 || GameObject.Find("Timer").GetComponent<Countdown>().text.Equals("0s"))
		{
			Points.ResetCurrentCounterSelectedTile();

			foreach (GameObject tmp in tiles)
			{
				if (tmp.GetComponent<Tile>().GetIsSelected())
				{
					tmp.GetComponent<Tile>().DeselectTile();
				}
			}

			Points.ResetCurrentCounterSelectedTile();
			Points.ResetCurrentCalculator();
			GameObject.Find("Points").GetComponent<Points>().SetCurrentCounterText(0);
		}
		else
		{
			// The countdown stops before bonuses are handled, so the remaining time is fixed while
			// bonus time is added.
			GameObject.Find("Timer").GetComponent<Countdown>().StopCountDown();
			GameObject.Find("Grid").GetComponent<Grid>().DestroyAllBonus();

			int bonusTime = 0;
			foreach (GameObject tmp in tiles)
			{
				// Bonus seconds from every tile on the board are summed, and GrowTimeBonus is
				// called only when the sum is non-zero.
				bonusTime = bonusTime + tmp.GetComponent<Tile>().GetBonusTime();
			}

			if (bonusTime != 0)
			{
				GameObject.Find("Timer").GetComponent<Countdown>().GrowTimeBonus(bonusTime);
			}

			// Points are granted from Points.currentCounterSelectedTile, which is read here before
			// the counters are reset below.
			GameObject.Find("Points").GetComponent<Points>().GrowGamePoints(Points.currentCounterSelectedTile);

			// Target 100 is the last level: it is not advanced, and Won runs after a 0.4s delay
			// instead of a counter reset. It is read before UpdateTarget moves the target on.
			bool isLastTarget = GameStatus.target == 100;
			if (!isLastTarget)
			{
				GameStatus.UpdateTarget();
			}

			// The "out_trigger" animation runs on every tile, not only on the selected ones.
			foreach (GameObject tmp in tiles)
			{
				tmp.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
			}

			// sound
			if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
			{
				PlayAudioClip.PlayClipAt(GameObject.Find("Grid").GetComponent<Grid>().audioClip_correctSequence, Vector3.zero);
			}
			else if (GameStatus.isBonusSoundRunning)
			{
				// If a bonus sound was playing, the success clip is skipped and the flag is
				// cleared, so the next success plays normally.
				GameStatus.isBonusSoundRunning = false;
			}

			if (!isLastTarget)
			{
				Points.ResetCurrentCounterSelectedTile();
				Points.ResetCurrentCalculator();
			}
			else
			{
				GameObject.Find("Grid").GetComponent<Grid>().Invoke("Won", 0.4f);
			}
		}
	}

	/// <summary>
	/// Runs through Invoke after the last target and loads the game-over screen through
	/// LevelManager.
	/// </summary>
	public void Won()
	{
		print("Game Over on level " + GameStatus.target);
		FindObjectOfType<LevelManager>().LoadGameOver();
	}

	/// <summary>
	/// Advances to the next target as if the board were solved, but grants no points or time.
	/// DestroyAllBonus runs first and reads the tiles' selection state.
	/// </summary>
	public void SkipLevel()
	{
		selection.Clear();

		GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");

		GameObject.Find("Grid").GetComponent<Grid>().DestroyAllBonus();

		GameStatus.UpdateTarget();

		foreach (GameObject tmp in tiles)
		{
			tmp.GetComponent<Tile>().GetComponent<Animator>().SetTrigger("out_trigger");
		}

		// sound
		if (PreferencesGetter.isSoundsOn && !GameStatus.isBonusSoundRunning)
		{
			PlayAudioClip.PlayClipAt(GameObject.Find("Grid").GetComponent<Grid>().audioClip_correctSequence, Vector3.zero);
		}
		else if (GameStatus.isBonusSoundRunning)
		{
			GameStatus.isBonusSoundRunning = false;
		}

		Points.ResetCurrentCounterSelectedTile();
		Points.ResetCurrentCalculator();
	}

	/// <summary>
	/// Starts a new game from target 1: old tiles, bonuses and connectors are removed, and the
	/// countdown and points are reset. No new board is drawn here.
	/// </summary>
	public void ResumeEveryThing()
	{
		GameStatus.target = 1;
		DestroyEveryThings();
		FindObjectOfType<Countdown>().ResumeEveryThing();
		FindObjectOfType<Points>().ResumeEveryThing();
	}

	public void Resume()
	{
		FindObjectOfType<Countdown>().Resume();
	}

	/// <summary>
	/// Destroy only takes effect at the end of the frame, but GenerateRightTrack clears the grid
	/// list first, so the new board's indexes refer only to new tiles.
	/// </summary>
	public void RegenerateGridAfterPause()
	{
		DestroyEveryThings();
		RegenerateAllGrid();
	}

	/// <summary>
	/// Unity calls this with true when the application is paused, and a fresh board replaces the
	/// current one.
	/// </summary>
	private void OnApplicationPause(bool paused)
	{
		if (paused)
		{
			RegenerateGridAfterPause();
		}
	}

	/// <summary>
	/// column is 1-based: column 1 maps to X_RANGE_ARRAY[0], and 0 or 5 would be out of range.
	/// </summary>
	public float SetTile_X(int column)
	{
		return X_RANGE_ARRAY[column - 1];
	}

	public float SetTile_Y(int row)
	{
		return Y_RANGE_ARRAY[row - 1];
	}

	/// <summary>
	/// Appends gridPos to the selection and returns true if the move is allowed. The first tile is
	/// always accepted. After that, the cell must not already be selected and must be a vincles
	/// neighbour of the last selected cell. Otherwise the selection is unchanged and false is
	/// returned.
	/// </summary>
	public bool isAddesToSelection(int gridPos) {

		bool b = false;

		if(selection.Count <= 0)
		{
			selection.Add(gridPos);
			b = true;

		}
		else
		{
			if (!selection.Contains(gridPos))
			{
				// check if this pos may appears now?
				var linksInLastPos = vincles[selection[selection.Count - 1]];

				// Lists the neighbours of the last cell that are still free. gridPos was already
				// checked as unselected, so this amounts to checking that it is a neighbour.
				List<int> ok = new List<int>();


				for (int i = 0; i < linksInLastPos.Length; i++)
				{
					if (!selection.Contains(linksInLastPos[i]))
					{
						ok.Add(linksInLastPos[i]);
					}
				}

				if (ok.Contains(gridPos))
				{
					selection.Add(gridPos);
					b = true;

				}
			}
		}







		return b;

	}

	/// <summary>
	/// Undoes the newest step: its connector is destroyed, the last cell is removed from selection,
	/// the counters are lowered by that tile's value, and the tile is shown unselected. It needs at
	/// least two selected cells, which CanRemoveLastTileSelection checks. The gridPos argument
	/// itself is not read.
	/// </summary>
	public void RemovibleFromIfPossibleSelection(int gridPos) {


		if (connectionsList.Count > 0)
		{
			// The newest connector matches the newest step, since CreateConnection adds one per
			// accepted step.
			GameObject go = connectionsList[connectionsList.Count - 1];

			connectionsList.Remove(go);

			Destroy(go);

		}


		print("selection 1 :" + selection.Count);
		// last and penult tile
		var index = selection.Count - 1;
		// Both cells are read before RemoveAt. With fewer than two entries, selection[Count-2]
		// would be out of range.
		var lastTile = selection[selection.Count - 1];
		var prevTille = selection[selection.Count - 2];


		selection.RemoveAt(index);

		print("selection 1 :" + selection.Count);

		// The counter text then shows the value of the new last tile.
		Points.DowngradeCurrentCounterSelectedTile();



		// Calculator downgrade
		Points.DrowngradeCurrentCalculator(grid[lastTile].GetComponent<Tile>().GetValue());

		// Set counter of calculator to previous
		FindObjectOfType<Points>().SetCurrentCounterText(grid[prevTille].GetComponent<Tile>().GetValue());

		// deselect
		grid[lastTile].GetComponent<Tile>().SetSelected(false);
		// Change tile
		grid[lastTile].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(grid[lastTile].GetComponent<Tile>().GetValue(), grid[lastTile].GetComponent<Tile>().GetIsSelected());

	}


	/// <summary>
	/// True when gridPos is the second-to-last selected cell, meaning the finger moved back onto
	/// the previous tile. For example, with selection [0,5,6], gridPos 5 returns true, while 0 or 6
	/// returns false.
	/// </summary>
	public bool CanRemoveLastTileSelection(int gridPos) {

		bool b = false;
		if (selection.Count > 1 && selection.Contains(gridPos))
		{
			if (selection[selection.Count - 2] == gridPos)
			{
				b = true;
			}
		}

		return b;

	}

	public List<int> GetSelection() {


		return selection;
	}

	/// <summary>
	/// Empties only the index list. The tiles' selected flags and the connectors are left as they
	/// are.
	/// </summary>
	public void ClearSelection() {

		selection.Clear();
	}

	/// <summary>
	/// Instantiates the 16 tiles in row-major order, gives the path cells their solution values and
	/// the other cells decoys, and then places the bonus. No decoy equals the target or 0, so the
	/// path tiles are the intended way to reach the sum.
	/// </summary>
	private void DrawGrid()
	{

		List<int> VALUES_ARRAY_EXCLUDE_TARGET = new List<int>();

		// Up to target 18 the decoys come from VALUES_ARRAY, minus the target.
		if(GameStatus.target <= 18) {

			for (int i = 0; i < VALUES_ARRAY.Count; i++)
			{
				if (VALUES_ARRAY[i] != GameStatus.target)
				{
					VALUES_ARRAY_EXCLUDE_TARGET.Add(VALUES_ARRAY[i]);
				}
			}

		}
		else {
			// Above 18 the decoy range grows with the path's largest value.
			int max = 0;
			for (int i = 0; i < VALUESLISTTARGET.Count; i++)
			{
				if(VALUESLISTTARGET[i] > max)
				{
					max = VALUESLISTTARGET[i];
				}
			}

			// Decoys reach at most two above the largest path value and are capped at 18. For
			// example, path values 4, 6, 5 and 9 give a range of -3..11 without 0.
			max = max + 2;
			if(max > 18)
			{
				max = 18;
			}

			// The loop starts at -3, so indexes 0–3 are -3,-2,-1,1, which ChooseValue treats as
			// the low values.
			for (int i = -3; i <= max; i++)
			{
				if (i != 0 && i != GameStatus.target)
				{
					VALUES_ARRAY_EXCLUDE_TARGET.Add(i);
				}
			}

		}



		// i is the row and j the column, so the tile made in step (i, j) lands at index i*4+j, the
		// numbering that vincles uses.
		for (int i = 0; i < 4; i++)
		{
			for (int j = 0; j < 4; j++)
			{
				GameObject newTile = Instantiate(tile, transform.position, Quaternion.identity);
				// Read before Add, so this count is the new tile's own index.
				int currentGridSize = grid.Count;
				newTile.GetComponent<Tile>().SetGridPos(currentGridSize);

				grid.Add(newTile);


				newTile.GetComponent<Tile>().SetRow(i + 1);
				newTile.GetComponent<Tile>().SetColumn(j + 1);

				newTile.GetComponent<Tile>().SetX(SetTile_X(newTile.GetComponent<Tile>().GetColumn()));
				newTile.GetComponent<Tile>().SetY(SetTile_Y(newTile.GetComponent<Tile>().GetRow()));



				// Percent chance that an off-path tile gets a low value: 35 below target 11,
				// stepping down to 10 for 61–70 and 0 from 71 on. The roll is 1–100, so with a
				// filter of 25 a roll of 26–100 (75%) picks a high value.
				int percentageFilter = 0;
				if (GameStatus.target < 11)
				{
					percentageFilter = 35;
				}
				else if (GameStatus.target < 21)
				{
					percentageFilter = 30;
				}
				else if (GameStatus.target < 31)
				{
					percentageFilter = 25;
				}
				else if (GameStatus.target < 41)
				{
					percentageFilter = 20;
				}
				else if (GameStatus.target < 61)
				{
					percentageFilter = 15;
				}
				else if (GameStatus.target < 71)
				{
					percentageFilter = 10;

				}
				else {
					percentageFilter = 0;
				}

				// Choose Value
				if (TRACK_POSITION.Contains(currentGridSize))
				{

					// A path cell takes the value at the same position in VALUESLISTTARGET, so the
					// path tiles sum to the target.
					int valInArray = TRACK_POSITION.IndexOf(currentGridSize);

					newTile.GetComponent<Tile>().SetValue(VALUESLISTTARGET[valInArray]);

					if (GameStatus.debug)
					{
						newTile.GetComponent<Tile>().ScaleTile();
					}

				}
				else if (UnityEngine.Random.Range(1, 101) > percentageFilter)
				{
					// A roll above percentageFilter gives a high decoy from ChooseValue.
					newTile.GetComponent<Tile>().SetValue(ChooseValue(true, VALUES_ARRAY_EXCLUDE_TARGET));
				}
				else
				{

					// Otherwise the decoy is one of the four lowest values.
					newTile.GetComponent<Tile>().SetValue(ChooseValue(false, VALUES_ARRAY_EXCLUDE_TARGET));
				}


				newTile.GetComponent<Tile>().SetSelected(false);
				// The sprite depends on both the value and the selected flag, so it is set after
				// SetValue and SetSelected.
				newTile.GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(newTile.GetComponent<Tile>().GetValue(), newTile.GetComponent<Tile>().GetIsSelected());
				newTile.transform.position = new Vector2(newTile.GetComponent<Tile>().GetX(), newTile.GetComponent<Tile>().GetY());

				// Set Bounses
				newTile.GetComponent<Tile>().SetBouns(0, "");
			}
		}
		// Runs after all 16 tiles exist, because it indexes grid by path cell.
		ChooseBonusTile();
	}



	/// <summary>
	/// Draws one connector between the last two selected cells. Nothing happens when fewer than two
	/// cells are selected.
	/// </summary>
	public void CreateConnection() {


		if (selection.Count <= 1)
		{
			return;
		}

		int lastElement = selection[selection.Count - 1];
		int prevElement = selection[selection.Count - 2];

		// The index difference gives the direction under the i*4+j numbering: ±1 is a horizontal
		// step, ±4 vertical, and ±3 and ±5 the two diagonals. Selection only accepts vincles
		// neighbours, so a ±1 or ±3 never wraps across a row edge.
		int diff = lastElement - prevElement;

		// generar targetLine
		GameObject horizLine;

		// Straight connectors are placed 80 units from the last tile along the step, and vertical
		// ones are rotated 90 degrees.
		if (diff == -1)
		{
			var horizPosition = grid[lastElement].transform.position.x + 80;
			horizLine = Instantiate(connectionPref, new Vector3(horizPosition, grid[lastElement].transform.position.y, grid[lastElement].transform.position.z), Quaternion.identity);
			connectionsList.Add(horizLine);
			// lastTile
		}
		else if (diff == 1)
		{
			var horizPosition = grid[lastElement].transform.position.x - 80;
			horizLine = Instantiate(connectionPref, new Vector3(horizPosition, grid[lastElement].transform.position.y, grid[lastElement].transform.position.z), Quaternion.identity);
			connectionsList.Add(horizLine);
		}
		else if (diff == -4)
		{
			var verticalPosition = grid[lastElement].transform.position.y + 80;
			horizLine = Instantiate(connectionPref, new Vector3(grid[lastElement].transform.position.x, verticalPosition, grid[lastElement].transform.position.z), Quaternion.Euler(0, 0, 90));
			connectionsList.Add(horizLine);
		}
		else if (diff == 4)
		{
			var verticalPosition = grid[lastElement].transform.position.y - 80;
			horizLine = Instantiate(connectionPref, new Vector3(grid[lastElement].transform.position.x, verticalPosition, grid[lastElement].transform.position.z), Quaternion.Euler(0, 0, 90));
			connectionsList.Add(horizLine);

		}
		else if (diff == -3) // diagonal right
		{
			print(" This diagonal 1");

			// For -3 the offset is taken from the previous tile, 80 right and 80 down. For +3 it
			// is taken from the last tile with the same offsets.
			var horizPosition = grid[prevElement].transform.position.x + 80;
			var verticalPosition = grid[prevElement].transform.position.y - 80;

			horizLine = Instantiate(connectionPref3, new Vector3(horizPosition, verticalPosition, grid[lastElement].transform.position.z), Quaternion.identity);
			connectionsList.Add(horizLine);

		}
		else if (diff == 3) // diagonal left
		{

			print(" This diagonal 2");
			var horizPosition = grid[lastElement].transform.position.x + 80;
			var verticalPosition = grid[lastElement].transform.position.y - 80;
			horizLine = Instantiate(connectionPref3, new Vector3(horizPosition, verticalPosition, grid[lastElement].transform.position.z), Quaternion.identity);
			connectionsList.Add(horizLine);

		}
		else if (diff == -5) // diagonal right-down
		{

			// Both ±5 steps use connectionPref2, offset 80 on each axis from the last tile, toward
			// the previous one.
			var horizPosition = grid[lastElement].transform.position.x + 80;
			var verticalPosition = grid[lastElement].transform.position.y + 80;

			horizLine = Instantiate(connectionPref2, new Vector3(horizPosition, verticalPosition, grid[lastElement].transform.position.z), Quaternion.identity);
			connectionsList.Add(horizLine);

		}
		else if (diff == 5) // diagonal right-down
		{

			var horizPosition = grid[lastElement].transform.position.x - 80;
			var verticalPosition = grid[lastElement].transform.position.y - 80;

			horizLine = Instantiate(connectionPref2, new Vector3(horizPosition, verticalPosition, grid[lastElement].transform.position.z), Quaternion.identity);
			connectionsList.Add(horizLine);

		}

	}

	/// <summary>
	/// Destroys every "Connection"-tagged object found in the scene. connectionsList keeps its
	/// entries.
	/// </summary>
	public void DestoyAllConnection()
	{
		GameObject[] connections = GameObject.FindGameObjectsWithTag("Connection");

		if (connections.Length > 0)
		{
			foreach (GameObject tmp in connections)
			{
				Destroy(tmp);
			}
		}
	}



	



	/// <summary>
	/// Removes the current board's objects: tiles, then bonuses (through DestroyAllBonus's rules),
	/// then connectors. Destroy completes at the end of the frame.
	/// </summary>
	public void DestroyEveryThings()
	{
		GameObject[] tiles = GameObject.FindGameObjectsWithTag("Tile");

		if (tiles.Length > 0)
		{
			foreach (GameObject tmp in tiles)
			{
				Destroy(tmp);
			}

		}

		// Destroy Time bonus
		DestroyAllBonus();
		DestoyAllConnection();
	}



	/// <summary>
	/// Marks a special to be forced on the next board. ChooseBonusTile consumes the flag and clears
	/// it.
	/// </summary>
	public void SetIsToFreez(bool freez)
	{
		isToShowFreez = freez;
	}

	public void SetIsToSkip(bool skip)
	{
		isToShowSkip = skip;
	}

	public void SetIsToMultiply(bool multiply)
	{
		isToShowMultiply = multiply;
	}

}
