/*
 * Tests drive PauseMenu one frame at a time through Program.Frame and compare the line
 * Program.Describe builds from time scale, volume, shown controls, drawn menu texts and loaded
 * level. Each test starts a new PauseMenu, but the engine and CFInput state is static and carries
 * over between tests.
 */
using UnityEngine;
using Xunit;

// One class: the engine's state is static, so these must not run in parallel.
public class PauseMenuTests
{
    private const string Arrows = "shown [Jump,Cam-Right,Cam-Left] ";
    /// <summary>
    /// A running game: scale 1, volume 1, arrow layout, nothing drawn, and no level, since a null
    /// name concatenates as empty.
    /// </summary>
    private const string Running = "timeScale 1 volume 1 " + Arrows + "menu [] level ";
    private PauseMenu pauseMenu = new PauseMenu();

    public PauseMenuTests()
    {
        // Without this reset, a LoadLevel from an earlier test would stay in every later Describe
        // line.
        Application.loadedLevelName = null;
        this.pauseMenu.Start();
    }

    private string Frame(string line)
    {
        return Program.Frame(this.pauseMenu, line);
    }

    [Fact]
    public void StartRunsTheGameWithTheSoundAndLayoutSet()
    {
        // Start is expected to restore time scale 1 even from 0, and to turn index 1 into volume 0
        // and the Walk-only layout.
        Time.timeScale = 0f;
        this.pauseMenu.musicIndex = 1;
        this.pauseMenu.touchIndex = 1;
        this.pauseMenu.Start();
        Assert.Equal("timeScale 1 volume 0 shown [Walk] menu [] level ", Program.Describe());
        this.pauseMenu.musicIndex = 0;
        this.pauseMenu.touchIndex = 0;
        this.pauseMenu.Start();
        Assert.Equal(Running, Program.Describe());
    }

    [Fact]
    public void PauseButtonPausesWithTheMenuAndResumes()
    {
        Assert.Equal("timeScale 0 volume 0 " + Arrows + "menu [Game Paused,Main Menu,Sound on,Touch,Resume] level ", this.Frame("Pause"));
        Assert.Equal(Running, this.Frame("Pause"));
    }

    [Fact]
    public void MainMenuLoadsTheme2Scene()
    {
        this.Frame("Pause");
        this.Frame("Main Menu");
        Assert.Equal("Theme2Scene", Application.loadedLevelName);
    }

    [Fact]
    public void SoundButtonTogglesTheSoundThatEachFrameAppliesAfterResume()
    {
        this.Frame("Pause");
        this.Frame("Sound on");
        // The menu is still drawn in the Resume frame; the muted volume shows only from the next
        // frame.
        Assert.Equal("timeScale 1 volume 1 " + Arrows + "menu [Game Paused,Main Menu,Sound off,Touch,Resume] level ", this.Frame("Resume"));
        Assert.Equal("timeScale 1 volume 0 " + Arrows + "menu [] level ", this.Frame(""));
        this.Frame("Pause");
        this.Frame("Sound off");
        this.Frame("Resume");
        Assert.Equal(Running, this.Frame(""));
    }

    [Fact]
    public void TouchButtonTogglesTheLayoutThatEachFrameApplies()
    {
        this.Frame("Pause");
        this.Frame("Touch");
        // The layout shown lags the label by one frame: the Arrow click shows Walk now and arrows
        // on the next frame.
        Assert.Equal("timeScale 0 volume 0 shown [Walk] menu [Game Paused,Main Menu,Sound on,Arrow,Resume] level ", this.Frame("Arrow"));
        Assert.StartsWith("timeScale 0 volume 0 " + Arrows, this.Frame(""));
    }

    [Fact]
    public void MenuButtonsAndUnknownInputsDoNothingWhileTheGameRuns()
    {
        // The match is case-sensitive, so "pause" is not the Pause button.
        foreach (string line in new string[] { "Main Menu", "Sound on", "Touch", "Resume", "pause" })
        {
            Assert.Equal(Running, this.Frame(line));
        }
    }
}
