/*
 * Checks the score, ball-count, high-score, timer and end-of-round scripts by setting their
 * statics and fields, stepping or triggering through Engine, and reading the shown text,
 * PlayerPrefs, played animations, object state and the loaded level. Swipe simulates one throw as
 * mouse down, move, mouse up and a single frame. Several tests depend on PlayerPrefs and on
 * statics such as SCORE.score and highscoreintro.highscore1, which each test sets itself before
 * creating the script that reads them.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScoreTests : Scene
{
    [Fact]
    public void ScoreShowsRoundedScore()
    {
        SCORE.score = 12.6f;
        GameObject g = Make("score", typeof(Text), typeof(SCORE));
        Engine.Step();
        // 12.6 is shown rounded, as 13.
        Assert.Equal("Score : 13", Shown(g));
    }

    [Fact]
    public void SwipesThrowTheBallUntilGameOver()
    {
        AVATARSCRIPT.gameover = false;
        swipeball2.ballleft = 0;
        GameObject over = Make("over", typeof(TextMesh), typeof(GAMEOVER)), balls = Make("balls", typeof(TextMesh), typeof(ball));
        GameObject thrown = Make("ball", typeof(Rigidbody), typeof(swipeball2));
        thrown.rigidbody.useGravity = false;
        Engine.Step();
        Assert.Equal("", Shown(over));
        Assert.Equal("0", Shown(balls));
        Swipe(thrown, new Vector3(100, 100, 0), new Vector3(300, 200, 0));
        // The drag (200, 100) gives velocity (10, 5, 5), and the second drag (-100, 300) gives
        // (-5, 15, 15): x is dx / 20, and y and z are each dy / 20.
        Assert.Equal(new Vector3(10, 5, 5), thrown.rigidbody.velocity);
        Assert.Equal(10f, swipeball2.x);
        Swipe(thrown, new Vector3(100, 100, 0), new Vector3(0, 400, 0));
        Assert.Equal(new Vector3(-5, 15, 15), thrown.rigidbody.velocity);
        // Starting from 0 balls, each throw takes away one, so two throws show -2, by which point
        // GAME OVER is shown.
        Assert.Equal("-2", Shown(balls));
        Assert.Equal("GAME OVER", Shown(over));
    }

    static void Swipe(GameObject g, Vector3 from, Vector3 to)
    {
        Input.mousePosition = from;
        Engine.MouseDown(g);
        Input.mousePosition = to;
        Engine.MouseUp(g);
        // One frame after release lets the throw apply its velocity and lets the text scripts
        // refresh.
        Engine.Step();
    }

    [Fact]
    public void HighscoreLoadsBestShowsItAndGoesToMenuAfterTotaltime()
    {
        PlayerPrefs.SetInt("highscore", 9);
        highscoreintro.highscore1 = 4;
        GameObject g = Make("best", typeof(Text), typeof(highscore));
        g.GetComponent<highscore>().totaltime = 1;
        Engine.Step();
        // The stored 9 replaces the static 4 and is shown; after totaltime (1 s) the menu level is
        // loaded.
        Assert.Equal(9, highscore.highscore1);
        Assert.Equal("High Score : 9", Shown(g));
        Seconds(1);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void TimerEndsRoundSavingOnlyAHigherScore()
    {
        highscoreintro.highscore1 = 5;
        SCORE.score = 8;
        GameObject ham = Make("ham", typeof(Animation));
        GameObject g = Make("timer", typeof(Text), typeof(timer));
        g.GetComponent<timer>().time = 3;
        g.GetComponent<timer>().ham1 = ham;
        Seconds(1);
        // With time 3, the display shows 2 after one second; at about 2 s the die animation plays
        // and 8 is saved because it beats 5, and at about 4 s menuburger loads.
        Assert.Equal("Timer : 2", Shown(g));
        Seconds(1);
        Assert.Equal(new[] { "Allosaurus_Die" }, ham.GetComponent<Animation>().played);
        Assert.Equal(8f, PlayerPrefs.GetFloat("highscore"));
        Seconds(2);
        Assert.Equal("menuburger", Application.loadedLevelName);

        // After a reset, a timer with its default fields must not write highscore on its first
        // frame.
        Engine.Reset();
        SCORE.score = 8;
        g = Make("timer", typeof(Text), typeof(timer));
        g.GetComponent<timer>().ham1 = Make("ham", typeof(Animation));
        Engine.Step();
        Assert.False(PlayerPrefs.HasKey("highscore"));
    }

    [Fact]
    public void SmashedEggSavesBestAndReturnsToMenuburgerWhileHidden()
    {
        highscoreintro.highscore1 = 0;
        SCORE.score = 7;
        eggcrackend2 egg = Make("egg", typeof(eggcrackend2)).GetComponent<eggcrackend2>();
        egg.party = Make("party");
        egg.sound2 = Make("sound");
        egg.dinoguard = Make("guard", typeof(Animation));
        Engine.Step();
        Engine.Trigger(egg.gameObject, Make("snowball"));
        // A snowball trigger hides the egg at once and saves 7 over 0; about 2 s later menuburger
        // loads and the score is back to 0.
        Assert.False(egg.gameObject.activeSelf);
        Assert.Equal(7f, PlayerPrefs.GetFloat("highscore"));
        Seconds(2);
        Assert.Equal("menuburger", Application.loadedLevelName);
        Assert.Equal(0f, SCORE.score);
    }

    [Fact]
    public void TimeraoratoEndsTomatoAfterFourSecondsAndTheBurgerShowsAgain()
    {
        burgeraorato.tomato = true;
        Make("time", typeof(Text), typeof(timeraorato));
        burgeraorato burger = Make("burger", typeof(burgeraorato)).GetComponent<burgeraorato>();
        burger.orato = Make("orato");
        burger.aorato = Make("aorato");
        // tomato is still set at about 3.9 s and cleared by about 4.1 s, with orato hidden while
        // tomato is set.
        Seconds(3.9f);
        Assert.True(burgeraorato.tomato);
        Assert.False(burger.orato.activeSelf);
        Seconds(0.2f);
        Assert.False(burgeraorato.tomato);
        // Once tomato ends, every one of the next 60 frames must show orato and keep aorato
        // hidden.
        for (int n = 0; n < 60; n++)
        {
            Engine.Step();
            Assert.True(burger.orato.activeSelf);
            Assert.False(burger.aorato.activeSelf);
        }
    }

    [Fact]
    public void SlidebackSnowmanCountsOnceAfterItsHitsAreSpent()
    {
        SCORE.score = 0;
        countsnowman.metritis = 2;
        movesnowmanslideback snowman = Make("snowman", typeof(Rigidbody), typeof(AudioSource), typeof(movesnowmanslideback)).GetComponent<movesnowmanslideback>();
        snowman.victorytext = Make("victory");
        snowman.victorytext.SetActive(false);
        GameObject ball = Make("snowball", typeof(Renderer));
        Engine.Step();
        // Five snowball hits, 1.1 s apart, lower metritis from 2 to 1 only once and add a single
        // point, while the victory text stays hidden and the ball's collider stays enabled.
        for (int hit = 0; hit < 5; hit++) { Engine.Trigger(snowman.gameObject, ball); Seconds(1.1f); }
        Assert.Equal(1, countsnowman.metritis);
        Assert.Equal(1f, SCORE.score);
        Assert.False(snowman.victorytext.activeSelf);
        Assert.True(ball.collider.enabled);
    }

    [Fact]
    public void BurgerTriggerEatsEggAndScores()
    {
        SCORE.score = 0;
        burgertrigger.counteggs = 0;
        GameObject dino = Make("dino", typeof(Animation), typeof(burgertrigger)), egg = Make("egg");
        dino.GetComponent<burgertrigger>().egg = Make("eggshown");
        dino.GetComponent<burgertrigger>().egg.SetActive(false);
        Engine.Step();
        Engine.Trigger(dino, egg);
        Engine.Step();
        // One trigger and one frame destroy the egg, add one to both the score and counteggs, show
        // the shown-egg object and play the hit animation first.
        Assert.False(egg);
        Assert.Equal(1f, SCORE.score);
        Assert.Equal(1, burgertrigger.counteggs);
        Assert.True(dino.GetComponent<burgertrigger>().egg.activeSelf);
        Assert.Equal("Allosaurus_Hit01", dino.GetComponent<Animation>().played[0]);
    }
}
