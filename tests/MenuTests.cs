/*
 * Checks the splash, the main menu, tutorial navigation, the options switches and the back key.
 * Each test starts with Play.Launch, which resets the engine, sets the UI culture and the random
 * seed, and runs the splash for just over five seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

public class MenuTests
{
    [Fact]
    public void FirstLaunchGoesToTheTutorialAndTheNextToTheMainMenu()
    {
        // On a first launch the splash leads to the first tutorial scene and marks the player as
        // returning.
        Launch();
        Assert.Equal("01_tutorial", Application.loadedLevelName);
        Assert.True(PlayerPrefsManager.IsReturningPlayer());

        Application.LoadLevel("Splash");
        // For a returning player the splash is still showing at 4.9 seconds and has moved to the
        // main menu by 5.1 seconds.
        Engine.Run(4.9f);
        Assert.Equal("Splash", Application.loadedLevelName);
        Engine.Run(0.2f);
        Assert.Equal("00_Main", Application.loadedLevelName);
    }

    [Fact]
    public void TheSystemLanguagePicksTheTexts()
    {
        // The culture passed to Launch chooses the menu strings, so with German these texts come
        // out in German.
        Launch("de-DE");
        Load("00_Main");
        Assert.Equal("Spielen", Text("PlayText"));
        Assert.Equal("musik", Text("MusicLabel"));
        Assert.Equal("an", Text("MusicStatus"));
        Assert.Equal("höchste zahl", Text("TopLevelLabel"));
    }

    [Fact]
    public void TheMainMenuSetsItsTextAndThemeAndItsButtonsLoadScenes()
    {
        Launch();
        Load("00_Main");
        Assert.Equal("Play", Text("PlayText"));
        Button play = Find("PlayButton").GetComponent<Button>();
        // The button's normal image is the _0 sprite and its pressed sprite is the _1 variant.
        Assert.Equal("button_PLAY_0", play.image.sprite.name);
        Assert.Equal("button_PLAY_1", play.spriteState.pressedSprite.name);
        Assert.Equal("image_LOGO_0", Find("Logo").GetComponent<Image>().sprite.name);

        Load("01_tutorial");
        // "next" and "prev" go to LoadLevel like scene names and move one tutorial scene forward
        // or back. The 1.6 seconds give the tutorial scene time to start.
        Load("next", 1.6f);
        Assert.Equal("02_tutorial", Application.loadedLevelName);
        Load("prev");
        Assert.Equal("01_tutorial", Application.loadedLevelName);
        Load("01_Game");
        Assert.Equal("01_Game", Application.loadedLevelName);

        // With the day theme, the options and stats panels take the day palette too.
        PreferencesGetter.isNightThemeOn = false;
        try
        {
            Load("00_Main");
            Assert.Equal("sprites_logo_1", Find("OptionsLogo").GetComponent<Image>().sprite.name);
            Assert.Equal(GameStatus.buttonTextColor[1], Find("CreditsText").GetComponent<Text>().color);
            Assert.Equal("image_logo_1", Find("StatsLogo").GetComponent<Image>().sprite.name);
        }
        finally
        {
            // The theme flag is static, so it is restored here to keep the day theme from carrying
            // over into later tests.
            PreferencesGetter.isNightThemeOn = true;
        }
    }

    [Fact]
    public void TheOptionsSwitchesStoreTheChangeAndShowIt()
    {
        Launch();
        Load("00_Main");
        AudioSource music = Find("Persistent Music").GetComponent<AudioSource>();
        Assert.True(music.isPlaying);

        // ToogleSound is given the pressed button's object. On the music button each call flips
        // the stored setting, the persistent music and its status text.
        Find("ButtonSoundHandler").SendMessage("ToogleSound", Find("ButtonMusic"));
        Assert.False(PlayerPrefsManager.GetMusic());
        Assert.False(music.isPlaying);
        Assert.Equal("off", Text("MusicStatus"));
        // The off status is drawn in the first warning colour.
        Assert.Equal(GameStatus.warningColor[0], Find("MusicStatus").GetComponent<Text>().color);

        Find("ButtonSoundHandler").SendMessage("ToogleSound", Find("ButtonMusic"));
        Assert.True(PlayerPrefsManager.GetMusic());
        Assert.True(music.isPlaying);
        Assert.Equal("on", Text("MusicStatus"));

        // The sounds button toggles its own setting, and PreferencesGetter.isSoundsOn mirrors it.
        Find("ButtonSoundHandler").SendMessage("ToogleSound", Find("ButtonSounds"));
        Assert.False(PlayerPrefsManager.GetSound());
        Assert.False(PreferencesGetter.isSoundsOn);
        Assert.Equal("off", Text("SoundsStatus"));
    }

    [Fact]
    public void TheBackKeyTwiceWithinASecondQuits()
    {
        Launch();
        // A key press is read during the next Step. These first two presses are 1.1 seconds apart,
        // so no quit is requested.
        Input.HostKeyDown(KeyCode.Escape);
        Engine.Step(0.02f);
        Engine.Run(1.1f);
        Input.HostKeyDown(KeyCode.Escape);
        Engine.Step(0.02f);
        Assert.False(Engine.QuitRequested);
        Engine.Run(0.5f);
        // This press comes half a second after the previous one, within the one-second window, so
        // a quit is requested.
        Input.HostKeyDown(KeyCode.Escape);
        Engine.Step(0.02f);
        Assert.True(Engine.QuitRequested);
    }
}
