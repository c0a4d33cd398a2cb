using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the engine's static state is never shared by two tests at once.
public class JobTests
{
    const string url = "https://example.com/games";

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test. PlayerPrefs has
    /// no clear, so "crash" is set back to its default of 0.
    /// </summary>
    public JobTests()
    {
        GameObject.scene.Clear();
        Application.loadedLevel = 0;
        PlayerPrefs.SetInt("crash", 0);
    }

    // The level scene as the start builds it: the car, and the HUD that reads it.
    static Car Level()
    {
        var car = new GameObject("Car").AddComponent<Car>();
        var hud = new GameObject("HUD").AddComponent<hudscript>();
        hud.nextlevel = 3;
        hud.url = url;
        return car;
    }

    // One GUI pass over the scene with a click at (x, y); returns the lines it drew and did.
    static string[] Pass(float x = -1, float y = -1)
    {
        var screen = new StringWriter();
        var console = Console.Out;
        Console.SetOut(screen);
        GUI.click = (x, y);
        try
        {
            foreach (var go in GameObject.scene)
                go.SendMessage("OnGUI");
        }
        finally
        {
            // Console.Out is restored in finally, so an OnGUI that throws does not leave later
            // output captured.
            Console.SetOut(console);
        }
        // The printed text ends with a newline, so RemoveEmptyEntries drops the empty last piece.
        return screen.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void OptionsButtonFirstTapShowsTheAudioWindowSecondHidesIt()
    {
        var audioWindow = new GameObject("AudioWindow");
        audioWindow.SetActive(false);
        var button = new GameObject("Options");
        button.AddComponent<optinsbtn>().audioWindow = audioWindow;
        button.SendMessage("OnMouseDown");
        Assert.True(audioWindow.activeSelf);
        button.SendMessage("OnMouseDown");
        Assert.False(audioWindow.activeSelf);
    }

    [Fact]
    public void FollowerStandsOnItsTargetAfterStartAndAfterEachUpdate()
    {
        var target = new GameObject("Target");
        target.transform.position = new Vector3(1, 2, 3);
        target.transform.rotation = new Quaternion(0, 1, 0, 0);
        var follower = new GameObject("Follower");
        follower.AddComponent<winpos>().winposgo = target;
        // Start alone must place the follower; Update must then copy the target's new position and
        // rotation.
        follower.SendMessage("Start");
        Assert.Equal((new Vector3(1, 2, 3), new Quaternion(0, 1, 0, 0)), (follower.transform.position, follower.transform.rotation));
        target.transform.position = new Vector3(-4, 0, 5);
        target.transform.rotation = new Quaternion(0, 0.6f, 0, 0.8f);
        follower.SendMessage("Update");
        Assert.Equal((new Vector3(-4, 0, 5), new Quaternion(0, 0.6f, 0, 0.8f)), (follower.transform.position, follower.transform.rotation));
    }

    [Fact]
    public void MainMenuWeblinksButtonAtTheBottomCentreOpensUrl()
    {
        new GameObject("MainMenu").AddComponent<hudmainmenu>().url = url;
        // On the default 1280 by 720 screen, this clicks at (640, 670).
        Assert.Contains("OpenURL " + url, Pass(Screen.width / 2, Screen.height - 50));
    }

    [Fact]
    public void LevelClearedNextLevelButtonLoadsNextLevelAndSetsTheCrashPref()
    {
        Level().clear = true;
        // The click lands at (640, 240).
        Assert.Contains("LoadLevel 3", Pass(Screen.width / 2, Screen.height / 2 - 120));
        Assert.Equal(3, Application.loadedLevel);
        Assert.Equal(1, PlayerPrefs.GetInt("crash"));
    }

    [Fact]
    public void LevelFailedRestartButtonReloadsTheLoadedLevel()
    {
        Level().crashed = true;
        // The level is set after Level(), so the restart must reload level 4, the current one, and
        // not level 3.
        Application.loadedLevel = 4;
        Assert.Contains("LoadLevel 4", Pass(Screen.width / 2, Screen.height / 2 - 120));
    }

    [Fact]
    public void TestHudPassDrawsTheBackgroundLabelAndTheButton()
    {
        new GameObject("HUD").AddComponent<hudscriptjs>();
        var screen = Pass();
        Assert.Contains("Label mainbg (640, 360, 400, 200)", screen);
        Assert.Contains("Button fsdS (100, 100, 100, 100)", screen);
    }

    [Fact]
    public void OnSceneElevenTheNextLevelButtonIsLevel10ClearAndStillLoadsNextLevel()
    {
        Level().clear = true;
        // Scene 11 changes only the button's style; the click must still load the next level, 3.
        Application.loadedLevel = 11;
        var screen = Pass(Screen.width / 2, Screen.height / 2 - 120);
        Assert.Contains(screen, line => line.StartsWith("Button level10clear "));
        Assert.DoesNotContain(screen, line => line.StartsWith("Button nextlevel "));
        Assert.Equal(3, Application.loadedLevel);
    }

    [Theory]
    [InlineData("lostObj")]
    [InlineData("outOfTime")]
    public void EachFailureFlagAloneBringsTheGameOverPanel(string flag)
    {
        // Sets the flag by reflection, just as the start does for flag events.
        typeof(Car).GetField(flag).SetValue(Level(), true);
        Assert.Contains(Pass(), line => line.StartsWith("Label gameovertitle "));
    }

    [Fact]
    public void WithNoFlagOnlyTheLogoButtonIsDrawnAndItOpensUrl()
    {
        Level();
        // The click lands at (1130, 80). Exactly two lines are expected: the logo button, then its
        // OpenURL.
        var screen = Pass(Screen.width - 150, 80);
        Assert.Equal(2, screen.Length);
        Assert.StartsWith("Button boglogo ", screen[0]);
        Assert.Equal("OpenURL " + url, screen[1]);
    }

    [Fact]
    public void AClickOffEveryButtonLoadsAndOpensNothing()
    {
        var car = Level();
        car.clear = true;
        car.crashed = true;
        // The click lands at (5, 715) with both clear and crashed set. loadedLevel must stay at
        // the 0 the constructor set.
        var screen = Pass(5, Screen.height - 5);
        Assert.DoesNotContain(screen, line => line.StartsWith("LoadLevel") || line.StartsWith("OpenURL"));
        Assert.Equal(0, Application.loadedLevel);
    }
}
