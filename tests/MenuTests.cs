/*
 * Drives the menu scripts in four ways: clicks, sent messages, GUI button presses and direct calls
 * to their start methods. Afterwards it checks the loading screen, the saved preferences, the
 * loaded level, the quit request, the time scale and the volume. Level loads are seen through
 * Application, whose objects go at the end of a frame.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
    [Fact]
    public void MenuClickShowsLoadingThenLoadsTest4()
    {
        // The loading object starts inactive, so the click can be seen to turn it on while hiding
        // the billboard.
        GameObject loading = Make("loading"), billboard = Make("billboard");
        loading.SetActive(false);
        Menu menu = Make("menu", typeof(Menu)).GetComponent<Menu>();
        menu.loading = loading;
        menu.billboard = billboard;
        Engine.Step();
        Engine.Click(menu.gameObject);
        Engine.Step();
        Assert.True(loading.activeSelf);
        Assert.False(billboard.activeSelf);
        // The load is delayed. Two seconds later test4 is loaded, and the loading object went with
        // the old level's objects.
        Assert.Null(Application.loadedLevelName);
        Seconds(2);
        Assert.Equal("test4", Application.loadedLevelName);
        Assert.False(loading);
    }

    [Fact]
    public void MenuexitClickQuits()
    {
        Engine.Click(Make("exit", typeof(Menuexit)));
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void PacburgerButtonsSaveAndLoad()
    {
        GameObject loading = Make("loading");
        loading.SetActive(false);
        GameObject buttons = Make("buttons", typeof(menupacburger), typeof(menuquitpacburger), typeof(menuhelpfast));
        buttons.GetComponent<menupacburger>().loading = loading;
        buttons.GetComponent<menuquitpacburger>().loading = loading;
        // Calling iStart directly skips the click. It saves track 2 as a float and loads level
        // index 2.
        buttons.GetComponent<menupacburger>().iStart();
        Assert.Equal(2f, PlayerPrefs.GetFloat("pistes"));
        Assert.True(loading.activeSelf);
        Assert.Equal(2, Application.loadedLevel);
        buttons.GetComponent<menuhelpfast>().iStart();
        Assert.Equal("help1", Application.loadedLevelName);
        buttons.GetComponent<menuquitpacburger>().iStart();
        Assert.True(Application.quitRequested);
    }

    [Theory]
    [InlineData(7, 7)]
    [InlineData(2, 2)]
    public void ContinueLoadsTheSavedTrackPastTwo(int pistes, int level)
    {
        menupacburgercontinue c = Make("continue", typeof(menupacburgercontinue)).GetComponent<menupacburgercontinue>();
        c.loading = Make("loading");
        highscoreintro.pistes1 = pistes;
        c.gameObject.SendMessage("iStart");
        Assert.Equal(level, Application.loadedLevel);
    }

    [Fact]
    public void IntroReadsSavedBestAndTrackThenLoadsLevelOne()
    {
        // Both values are saved as floats, and the intro reads the track back as an int.
        PlayerPrefs.SetFloat("highscore", 12f);
        PlayerPrefs.SetFloat("pistes", 5f);
        Make("intro", typeof(highscoreintro));
        Engine.Step();
        Assert.Equal(12f, highscoreintro.highscore1);
        Assert.Equal(5, highscoreintro.pistes1);
        Assert.Equal(5, highscoreintro.pistesrekor);
        Assert.Equal(1, Application.loadedLevel);
        // After Reset nothing saved remains, so the intro falls back to a best of 0 and track 2.
        Engine.Reset();
        Make("intro", typeof(highscoreintro));
        Engine.Step();
        Assert.Equal(0f, highscoreintro.highscore1);
        Assert.Equal(2, highscoreintro.pistes1);
    }

    [Fact]
    public void PauseMenuFreezesUntilContinue()
    {
        GameObject other = Make("other");
        PauseMenu p = Make("pause", typeof(PauseMenu)).GetComponent<PauseMenu>();
        p.other1 = p.other2 = p.other3 = other;
        // Within three frames the pause menu stops time and sound and draws its Continue button.
        Engine.Step(3);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(0f, AudioListener.volume);
        Assert.Contains("Continue", GUI.drawn);
        // A pending press is taken by the next Button drawn with that label. Within two frames
        // Continue destroys the other objects and the menu itself, and restores time and sound.
        GUI.pendingPresses.Add("Continue");
        Engine.Step(2);
        Assert.False(other);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(1f, AudioListener.volume);
        Assert.False(p);
    }

    [Fact]
    public void PauseFreezesTimeForFiveRealSeconds()
    {
        Make("pause", typeof(pause));
        // At the default frame time of 0.02 s, 200 frames are 4 real seconds, still inside the
        // five-second freeze. 60 more frames reach 5.2 s, and time moves again.
        Engine.Step(200);
        Assert.Equal(0f, Time.time);
        Assert.Equal(0f, AudioListener.volume);
        Engine.Step(60);
        Assert.True(Time.time > 0);
        Assert.Equal(1f, AudioListener.volume);
    }

    [Fact]
    public void MuteButtonTogglesSound()
    {
        AudioListener.volume = 1;
        // With the volume at 1 the button reads Sound On. Pressing it mutes the sound and relabels
        // the button Sound Off.
        Make("mute", typeof(mute));
        Engine.Step();
        Assert.Contains("Sound On", GUI.drawn);
        GUI.pendingPresses.Add("Sound On");
        Engine.Step(2);
        Assert.Equal(0f, AudioListener.volume);
        Assert.Contains("Sound Off", GUI.drawn);
    }
}
