// The host's part of the game: what each Unity editor scene would hold. Every scene is built here
// as named GameObjects with the game's scripts on them and their inspector values; sprites and
// audio clips are blank placeholders that only carry a name. The tests build their scenes through
// this same code.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    // Board geometry of the 4x4 boards: tile index i (0 = bottom left) lies at
    // x = Left + TileSize * (i % 4), y = Bottom + TileSize * (i / 4).
    public const float Left = -240f, Bottom = -240f, TileSize = 160f;

    /// <summary>Registers the scenes in build order.</summary>
    public static void Register()
    {
        // Build indexes follow the order of these calls: 00_Main is 0, 01_Game is 9 and 02_Lose is
        // 10. Moving a line shifts every later index, and with it the music slots set in Splash.
        Engine.AddScene("00_Main", MainMenu);
        Engine.AddScene("Splash", Splash);
        // Tutorials 01, 03 and 05 share the Message layout; only the text setter script differs.
        Engine.AddScene("01_tutorial", () => Message(Add<Tutorial01_UI_textSetter>(Obj("Tutorial")), "StartButton"));
        Engine.AddScene("02_tutorial", () => TutorialBoard<Grid_tutorial, Points_tutorial>());
        Engine.AddScene("03_tutorial", () => Message(Add<Tutorial03_UI_textSetter>(Obj("Tutorial")), "StartButton"));
        Engine.AddScene("04_tutorial", () => TutorialBoard<Grid_tutorial_2, Points_tutorial2>());
        Engine.AddScene("05_tutorial", () => Message(Add<Tutorial05_UI_textSetter>(Obj("Tutorial")), "StartButton"));
        Engine.AddScene("06_tutorial", TimedTutorial);
        Engine.AddScene("07_tutorial", LastTutorial);
        Engine.AddScene("01_Game", Game);
        Engine.AddScene("02_Lose", Lose);
    }

    static void Splash()
    {
        Camera();
        Add<LanguagesDetector>(Obj("LanguagesDetector"));
        Add<PreferencesGetter>(Obj("PreferencesGetter"));
        GameObject music = Obj("Persistent Music");
        music.AddComponent<AudioSource>();
        // One entry per scene in build order: a clip for 00_Main and 01_Game; the others keep what plays.
        var manager = Add<MusicManager>(music);
        // There are eleven slots, one per registered scene. MusicManager indexes this array by the
        // loaded level, so a shorter array would throw on the later scenes.
        manager.levelMusicCangeArray = new AudioClip[11];
        // Slot 0 is also the clip that MusicManager.Start plays first when music is on.
        manager.levelMusicCangeArray[0] = new AudioClip("menu_music", 60f);
        manager.levelMusicCangeArray[9] = new AudioClip("game_music", 60f);
        Add<Exit>(Obj("Exit"));
        LevelManager();
    }

    static void MainMenu()
    {
        Camera();
        LevelManager();
        var text = Add<Main_UI_textSetter>(Obj("MainMenu"));
        var theme = Add<MainThemeSetter>(Obj("MainTheme"));
        theme.playBT = Button("PlayButton");
        // The play label is a child of the play button, so it is built after the button exists.
        text.playTXT = Label("PlayText", theme.playBT.gameObject);
        theme.optionBT = Button("OptionsButton");
        theme.statsBT = Button("StatsButton");
        theme.logo = Image("Logo");

        GameObject options = Obj("OptionsPanel");
        Add<buttonSoundHandler>(Obj("ButtonSoundHandler"));
        var optionsText = Add<Options_UI_textSetter>(options);
        var optionsTheme = Add<OptionsThemeSetter>(options);
        // The chained assignment makes the text setter and the theme setter share one Text
        // component.
        optionsText.lb_music = optionsTheme.label_music = Label("MusicLabel", options);
        optionsText.bt_musicStatus = Label("MusicStatus", Button("ButtonMusic", options).gameObject);
        optionsText.lb_sounds = optionsTheme.label_sounds = Label("SoundsLabel", options);
        optionsText.bt_soundsStatus = Label("SoundsStatus", Button("ButtonSounds", options).gameObject);
        optionsText.bt_nightThemeStatus = Label("NightStatus", Button("ButtonNight", options).gameObject);
        optionsTheme.howToPlayBT = Button("HowToPlayButton", options);
        optionsText.bt_howToPlay = Label("HowToPlayText", optionsTheme.howToPlayBT.gameObject);
        optionsText.bt_credits = optionsTheme.credits = Label("CreditsText", options);
        optionsText.bt_rateFiveStars = Label("RateText", options);
        optionsTheme.back = Button("OptionsBack", options);
        optionsTheme.logo = Image("OptionsLogo", options);
        optionsTheme.icon_option = Image("OptionsIcon", options);

        GameObject stats = Obj("StatsPanel");
        var statsText = Add<Stats_UI_textSetter>(stats);
        var statsTheme = Add<StatsThemeSetter>(stats);
        statsText.lb_topLevel = statsTheme.topLevelTXT = Label("TopLevelLabel", stats);
        statsText.lb_highScore = statsTheme.topScoreTXT = Label("HighScoreLabel", stats);
        statsText.lb_longestGame = statsTheme.longestGameTXT = Label("LongestGameLabel", stats);
        statsTheme.topLevel_value = Label("TopLevelValue", stats);
        statsTheme.topScore_value = Label("HighScoreValue", stats);
        statsTheme.longestGame_value = Label("LongestGameValue", stats);
        statsTheme.back = Button("StatsBack", stats);
        statsTheme.icon_settings = Image("StatsIcon", stats);
        statsTheme.icon_logo = Image("StatsLogo", stats);
    }

    /// <summary>A tutorial page with a message and a start button (01, 03, 05 and 07).</summary>
    static void Message(MonoBehaviour setter, string button)
    {
        Camera();
        LevelManager();
        // The page is typed dynamic because the four setters have the same field names but no
        // common type; a misspelt field fails only when the scene is built.
        dynamic page = setter;
        page.messageTXT = Label("Message");
        // The start label hangs under the button that Message creates.
        page.startTXT = Label("StartText", Button(button).gameObject);
    }

    static void LastTutorial()
    {
        var page = Add<Tutorial07_UI_textSetter>(Obj("Tutorial"));
        // Message already adds the camera and the level manager, so only the pop-up is added here.
        Message(page, "StartButton");
        GameObject popUp = Obj("PopUp");
        page.popUpTitle = Label("PopUpTitle", popUp);
        page.popUpText = Label("PopUpText", popUp);
        page.popUpYes = Label("PopUpYes", popUp);
        page.popUpNo = Label("PopUpNo", popUp);
    }

    /// <summary>The shared part of the three tutorial boards (02, 04, 06).</summary>
    static TGrid TutorialBoard<TGrid, TPoints>(params string[] handEvents) where TGrid : MonoBehaviour where TPoints : MonoBehaviour
    {
        Camera();
        GameObject levelManager = LevelManager();
        Sprites();
        Add<TouchHandler2>(Obj("TouchHandler2"));
        Add<TPoints>(Obj("Points"));
        Label("CurrentCounterText");
        Obj("FadePanel").AddComponent<Animator>();

        GameObject hand = Obj("Hand");
        hand.AddComponent<SpriteRenderer>();
        Add<hand_Pause_Controller>(hand);
        Add<hand_sprite_theme_selector>(hand);
        Animator clip = hand.AddComponent<Animator>();
        // The hand's clip pauses at 0 s and lifts the pause at 1.5 s; every handEvents name also
        // fires at 1.5 s.
        clip.AddEvent(null, 0f, "SetPause");
        clip.AddEvent(null, 1.5f, "RemovePause");
        foreach (string method in handEvents)
        {
            clip.AddEvent(null, 1.5f, method);
        }

        GameObject board = Obj("Grid");
        // The grid is dynamic because these fields are not part of the MonoBehaviour constraint;
        // the cast at the end returns the typed script.
        dynamic grid = Add<TGrid>(board);
        grid.t = Label("BoardMessage");
        grid.timeChangeScene = 1f;
        grid.levelManager = levelManager;
        Board(grid);
        return (TGrid)grid;
    }

    static void TimedTutorial()
    {
        // The timed tutorial adds two hand events on top of the shared board: ShowMessage and
        // StartCountDownTimer.
        TutorialBoard<Grid_tutorial_3, Points_tutorial3>("ShowMessage", "StartCountDownTimer");
        Label("message").gameObject.AddComponent<Animator>();
        GameObject timerText = Label("TimerText").gameObject;
        timerText.AddComponent<Animator>();
        var timer = Add<Countdown_tutorial>(Obj("Timer"));
        timer.text = timerText.GetComponent<Text>();
        timer.timeToChangeScene = 1f;

        // The +2 s bonus lies on tile 9 of the board.
        GameObject bonus = Obj("BonusPoints");
        // This works out to (-30, 130), which is 50 units past tile 9's x = -80 and y = 80 from
        // the geometry formula.
        bonus.transform.position = new Vector3(Left + TileSize + 50, Bottom + TileSize * 2 + 50, 0);
        bonus.AddComponent<SpriteRenderer>();
        bonus.AddComponent<Animator>();
        // ShowBoard finds this script by the name BonusPoints, so renaming the object drops the
        // bonus from the board printout.
        var script = Add<TimeBonusScript>(bonus);
        script.SetBonusType("time");
        script.SetValue(2);
        script.SetGridBonusPos(9);
        script.SetSpriteBonus(2);
    }

    static void Game()
    {
        GameObject camera = Camera();
        var colors = Add<ScreensColorization>(camera);
        // ScreensColorization picks screenColors[target / 10 - 1], so targets 10 to 109 use slots
        // 0 to 9. For example, target 37 gives slot 2, which is Color(0.2, 0.2, 0.8).
        colors.screenColors = new Color[10];
        for (int i = 0; i < 10; i++)
        {
            colors.screenColors[i] = new Color(0.1f * i, 0.2f, 1f - 0.1f * i);
        }
        Add<GameStatus>(Obj("GameStatus"));
        LevelManager();
        Sprites();
        Add<TouchHandler2>(Obj("TouchHandler2"));

        // The timer's Text and the object it animates are the same TimerText object.
        GameObject timerText = Label("TimerText").gameObject;
        timerText.AddComponent<Animator>();
        var timer = Add<Countdown>(Obj("Timer"));
        timer.text = timerText.GetComponent<Text>();
        timer.timeObj = timerText;
        timer.timeToChangeScene = 1f;

        var points = Add<Points>(Obj("Points"));
        points.pointsText = Label("PointsText");
        points.makeANumberText = Label("MakeANumberText");
        Label("CurrentCounterText");
        GameObject indicator = Obj("NumberIndicator");
        indicator.AddComponent<Animator>();
        // The number text sits on the indicator's own object, next to its Animator.
        Add<NumberIndicator>(indicator).numberText = indicator.AddComponent<Text>();
        Image("Button");
        Obj("WarningOverlayBg").AddComponent<Animator>();

        var powers = Add<UnlockSpecialBonusHandler>(Obj("UnlockSpecialBonusHandler"));
        GameObject freez = Image("ToolFreeze").gameObject, skip = Image("ToolSkip").gameObject, multiply = Image("ToolMultiply").gameObject;
        // The three tools sit in one row at y = -450 and the timer at y = 450, outside the tile
        // anchors, which run from -240 to 240.
        freez.transform.position = new Vector3(-200, -450, 0);
        skip.transform.position = new Vector3(0, -450, 0);
        multiply.transform.position = new Vector3(200, -450, 0);
        timerText.transform.position = new Vector3(0, 450, 0);
        // Each lock is a child of its tool, so it moves and hides with that tool.
        powers.lockFreezG = Lock("LockFreeze", freez);
        powers.lockSkipG = Lock("LockSkip", skip);
        powers.lockMultiplyG = Lock("LockMultiply", multiply);

        foreach (bool locked in new[] { true, false })
        {
            // Both dialogs have the same layout, and every child name starts with the dialog name,
            // for example DialogPowerLockedTitle.
            string name = locked ? "DialogPowerLocked" : "DialogPowerUnLocked";
            GameObject holder = Obj(name);
            holder.AddComponent<Animator>();
            GameObject panel = Obj(name + "Panel", holder);
            // The dialog is dynamic because DialogPowerLocked and DialogPowerUnLocked are separate
            // types with the same fields.
            dynamic dialog = locked ? Add<DialogPowerLocked>(holder) : Add<DialogPowerUnLocked>(holder);
            dialog.panelDialog = panel;
            dialog.titleTXT = Label(name + "Title", panel);
            dialog.descriptionTXT = Label(name + "Description", panel);
            dialog.imageLocked = Image(name + "Image", panel);
            dialog.toolFreez = freez;
            dialog.toolSkip = skip;
            dialog.toolMultiply = multiply;
            // Only the panel starts hidden; the holder object with its Animator stays active.
            panel.SetActive(false);
        }

        Board(Add<Grid>(Obj("Grid")));
    }

    static void Lose()
    {
        Camera();
        LevelManager();
        var text = Add<Lose_UI_textSetter>(Obj("GameOver"));
        text.lb_gameOver = Label("GameOverLabel");
        text.lb_points = Label("PointsLabel");
        text.lb_level = Label("LevelLabel");
    }

    // ---- building blocks ----

    static GameObject Obj(string name, GameObject parent = null)
    {
        var go = new GameObject(name);
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        return go;
    }

    /// <summary>
    /// Adds a script and gives every sprite and audio field the inspector left empty a blank
    /// placeholder named after the field (arrays get six).
    /// </summary>
    static T Add<T>(GameObject go) where T : MonoBehaviour
    {
        T script = go.AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Only fields still null are filled, so values a script sets itself are kept, and
            // assignments made after Add overwrite the placeholders.
            if (field.GetValue(script) != null) continue;
            if (field.FieldType == typeof(Sprite)) field.SetValue(script, new Sprite(field.Name));
            if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip(field.Name, 1f));
            if (field.FieldType == typeof(Sprite[]) || field.FieldType == typeof(AudioClip[]))
            {
                var items = Array.CreateInstance(field.FieldType.GetElementType(), 6);
                for (int i = 0; i < 6; i++)
                {
                    // A field named, say, clips gets clips_0 to clips_5.
                    items.SetValue(field.FieldType == typeof(Sprite[]) ? new Sprite(field.Name + "_" + i) : new AudioClip(field.Name + "_" + i, 1f), i);
                }
                field.SetValue(script, items);
            }
        }
        return script;
    }

    static Text Label(string name, GameObject parent = null)
    {
        return Obj(name, parent).AddComponent<Text>();
    }

    static Image Image(string name, GameObject parent = null)
    {
        return Obj(name, parent).AddComponent<Image>();
    }

    static Button Button(string name, GameObject parent = null)
    {
        GameObject go = Obj(name, parent);
        // Every button here also gets an Image on the same object.
        go.AddComponent<Image>();
        return go.AddComponent<Button>();
    }

    static GameObject Camera()
    {
        GameObject camera = Obj("Main Camera");
        // The MainCamera tag is what Camera.main looks for, and Show reads the background colour
        // through it.
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        return camera;
    }

    static GameObject LevelManager()
    {
        GameObject go = Obj("LevelManager");
        go.AddComponent<LevelManager>();
        return go;
    }

    static GameObject Lock(string name, GameObject tool)
    {
        GameObject go = Obj(name, tool);
        go.AddComponent<Image>().sprite = new Sprite("lock");
        go.AddComponent<Animator>();
        return go;
    }

    /// <summary>Tile sprites for the values -5..18, named tile_V and tile_V_selected.</summary>
    static void Sprites()
    {
        var handler = Obj("SpritesSelector").AddComponent<SpritesHandler>();
        // There are 24 slots, one per value from -5 to 18, at index value - LOWEST_VALUE. For
        // example, value 7 goes to index 12, named tile_7.
        handler.tileSprites = new Sprite[24];
        handler.tileSelectedSprites = new Sprite[24];
        for (int i = 0; i < 24; i++)
        {
            handler.tileSprites[i] = new Sprite("tile_" + (i + SpritesHandler.LOWEST_VALUE));
            handler.tileSelectedSprites[i] = new Sprite("tile_" + (i + SpritesHandler.LOWEST_VALUE) + "_selected");
        }
    }

    /// <summary>A board's inspector values: its geometry, the tile prefab and the link prefabs.</summary>
    static void Board(dynamic grid)
    {
        grid.bottomColliderBoard = Bottom;
        grid.leftColliderBoard = Left;
        grid.tileColliderRadius = TileSize;
        // Each Board call builds its own set of tile and link prefabs in the scene.
        grid.tile = TilePrefab();
        grid.connectionPref = Prefab("Connection", "Connection");
        grid.connectionPref2 = Prefab("Connection2", "Connection");
        grid.connectionPref3 = Prefab("Connection3", "Connection");
    }

    /// <summary>A prefab: an inactive scene object, so that finding by name or tag skips it.</summary>
    static GameObject Prefab(string name, string tag)
    {
        GameObject go = Obj(name);
        go.tag = tag;
        go.AddComponent<SpriteRenderer>();
        // The object is deactivated last, after its tag and renderer are set.
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// The tile prefab with its bonus prefab. The tile's out clip ends by destroying the tile, as
    /// the clip's event does in the editor.
    /// </summary>
    static GameObject TilePrefab()
    {
        // The bonus prefab is tagged Bonus and is inactive too; each tile prefab points at it
        // through timeBonus.
        GameObject bonus = Prefab("TimeBonus", "Bonus");
        bonus.AddComponent<Animator>();
        Add<TimeBonusScript>(bonus);
        GameObject tile = Prefab("Tile", "Tile");
        // The collider is as wide as the tile spacing, 160, so neighbouring tiles touch without
        // overlapping.
        tile.AddComponent<Collider2D>().size = new Vector2(TileSize, TileSize);
        // 0.3 s into the out_trigger clip, the event calls DestroyTileObject on the tile.
        tile.AddComponent<Animator>().AddEvent("out_trigger", 0.3f, "DestroyTileObject");
        Add<Tile>(tile).timeBonus = bonus;
        return tile;
    }
}
