// The console host: plays the engine's part for the game. It builds the scenes (Scenes.cs), runs
// the frame loop, turns input lines from stdin into touches, clicks and keys, and prints the screen
// as text on `show`. Script logs go to stderr.
using System;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Each handled command except wait advances the game by exactly one 0.02 s frame, so 50 such
    /// commands add up to one second of game time.
    /// </summary>
    const float Frame = 0.02f;

    public static void Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        string seed = Environment.GetEnvironmentVariable("SEED");
        // SEED makes the random sequence repeatable between runs; a value that is not an integer
        // makes int.Parse throw before any scene loads.
        if (seed != null) UnityEngine.Random.InitState(int.Parse(seed));
        Engine.PrefsFile = Environment.GetEnvironmentVariable("GAME_PREFS")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".number-puzzle-prefs");
        // The scenes must be registered before LoadLevel, because LoadLevel looks the scene up by
        // its name.
        Scenes.Register();
        Application.LoadLevel("Splash");

        string line;
        // The loop stops on a quit request or at the end of stdin, whichever comes first.
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) continue;
            // For mouse and touch, the second word joins the key: "touch begin 10 20" switches on
            // "touch begin" and reads its x and y from w[2] and w[3]. A bare "mouse" matches
            // nothing and lands in default.
            switch (w[0] + (w.Length > 1 && (w[0] == "mouse" || w[0] == "touch") ? " " + w[1] : ""))
            {
                // wait runs the engine for that many seconds itself; continue skips the single
                // frame step at the bottom of the loop.
                case "wait": Engine.Run(F(w[1])); continue;
                case "mouse down": Input.HostMouseDown(F(w[2]), F(w[3])); break;
                case "mouse move": Input.HostMouseMove(F(w[2]), F(w[3])); break;
                case "mouse up": Input.HostMouseUp(); break;
                case "touch begin": Input.HostTouchBegin(F(w[2]), F(w[3])); break;
                case "touch move": Input.HostTouchMove(F(w[2]), F(w[3])); break;
                case "touch end": Input.HostTouchEnd(); break;
                case "key": Input.HostKeyDown(Enum.Parse<KeyCode>(w[1])); break;
                case "click": Click(w); break;
                case "pause": Engine.SendPause(true); break;
                case "resume": Engine.SendPause(false); break;
                case "show": Show(); break;
                // Unknown lines also skip the frame step, so a typo never moves game time.
                default: Console.WriteLine("unknown input: " + line); continue;
            }
            Engine.Step(Frame);
        }
    }

    /// <summary>
    /// The invariant culture makes "0.5" parse the same way on every system locale.
    /// </summary>
    static float F(string number) => float.Parse(number, CultureInfo.InvariantCulture);

    /// <summary>A UI button's click: SendMessage on the named object, with an object, number or word.</summary>
    static void Click(string[] w)
    {
        GameObject target = GameObject.Find(w[1]);
        if (target == null)
        {
            Console.WriteLine("no object " + w[1]);
            return;
        }
        object arg = null;
        if (w.Length > 3)
        {
            // The argument is an object of that name first, then an int, then the word itself. For
            // example, "click Grid Foo 7" passes the int 7 unless some object is named "7".
            arg = (object)GameObject.Find(w[3]) ?? (int.TryParse(w[3], out int n) ? n : w[3]);
        }
        target.SendMessage(w[2], arg);
    }

    static void Show()
    {
        Console.WriteLine("scene " + Application.loadedLevelName + (Camera.main != null ? ", background " + Camera.main.backgroundColor : ""));
        // Only active, untagged objects are listed here: tiles and bonuses are printed by
        // ShowBoard, and the inactive prefabs drop out.
        foreach (GameObject go in Engine.Objects.Where(o => o.activeInHierarchy && o.tag == "Untagged"))
        {
            Text text = go.GetComponent<Text>();
            if (text != null && text.enabled && !string.IsNullOrEmpty(text.text))
                Console.WriteLine("  " + go.name + ": " + text.text.Replace("\n", " / "));
            Image image = go.GetComponent<Image>();
            if (image != null && image.enabled && image.sprite != null)
                Console.WriteLine("  " + go.name + " [" + image.sprite.name + "]");
        }
        ShowBoard();
        Console.WriteLine("  sounds: " + string.Join(", ", Engine.Sounds));
        Console.WriteLine("  triggers: " + string.Join(", ", Engine.Triggers));
        // Clearing after printing means each show lists only the sounds and triggers since the
        // previous show.
        Engine.Sounds.Clear();
        Engine.Triggers.Clear();
    }

    /// <summary>The board, rows top first: value, * when selected, and the bonus lying on it.</summary>
    static void ShowBoard()
    {
        Tile[] tiles = GameObject.FindGameObjectsWithTag("Tile").Select(t => t.GetComponent<Tile>()).ToArray();
        if (tiles.Length == 0) return;
        TimeBonusScript[] bonuses = GameObject.FindGameObjectsWithTag("Bonus").Select(b => b.GetComponent<TimeBonusScript>())
            .Concat(new[] { GameObject.Find("BonusPoints")?.GetComponent<TimeBonusScript>() }).Where(b => b != null).ToArray();
        // The board is taken as square, sized by its highest column: a 4x4 board prints 4 rows of
        // 4 cells.
        int size = tiles.Max(t => t.GetColumn());
        for (int row = size; row >= 1; row--)
        {
            var cells = new StringBuilder("  |");
            for (int column = 1; column <= size; column++)
            {
                Tile tile = tiles.FirstOrDefault(t => t.GetRow() == row && t.GetColumn() == column);
                string cell = "";
                if (tile != null)
                {
                    cell = tile.GetValue() + (tile.GetIsSelected() ? "*" : "");
                    TimeBonusScript bonus = bonuses.FirstOrDefault(b => b.GetGridPos() == tile.GetGridPos());
                    // A time bonus prints as, for example, "5* +2s" on a selected 5; any other
                    // bonus prints its type name.
                    if (bonus != null) cell += bonus.bonusType == "time" ? " +" + bonus.value + "s" : " " + bonus.bonusType;
                }
                // Each cell is padded to 11 characters so the columns line up.
                cells.Append(cell.PadLeft(11)).Append(" |");
            }
            Console.WriteLine(cells);
        }
    }
}
