using UnityEngine;
using Xunit;

public class CharacterTests : Scene
{
    /// <summary>
    /// Builds a camera tagged MainCamera and a character that carries the avatar script. It wires
    /// both camera fields and a target, then steps one frame before any test collides with the
    /// character.
    /// </summary>
    static GameObject Character()
    {
        Make("camera", typeof(Camera)).tag = "MainCamera";
        GameObject man = Make("man", typeof(Animator), typeof(Rigidbody), typeof(AVATARSCRIPT));
        AVATARSCRIPT a = man.GetComponent<AVATARSCRIPT>();
        a.cam1 = a.cam2 = GameObject.Find("camera").GetComponent<Camera>();
        a.target = Make("target").transform;
        animationstop.animator = a.cam1.gameObject.AddComponent<Animator>();
        menu.protos = 1;
        Engine.Step();
        return man;
    }

    [Fact]
    public void BallHitCountsScoreAndBall()
    {
        // Both counters are zeroed so that a single hit must bring each one to exactly 1.
        menu.highscore2 = 0;
        swipeball2.ballleft = 0;
        GameObject man = Character(), ball = Make("ball");
        ball.tag = "ball";
        Engine.Collide(man, ball);
        Assert.Equal(1, menu.highscore2);
        Assert.Equal(1, swipeball2.ballleft);
        Assert.True(AVATARSCRIPT.audio2);
        Assert.True(avatarclone.cloneavatar);
    }

    [Fact]
    public void Cube1EndsTheRoundThenTheMenuStartsANewOne()
    {
        // The round's score of 7 beats the saved 3, so the ending is expected to save 7 as the new
        // best.
        menu.highscore2 = 7;
        PlayerPrefs.SetInt("highscore", 3);
        GameObject man = Character();
        Engine.Collide(man, Make("Cube1"));
        GameObject over = Make("over", typeof(TextMesh), typeof(GAMEOVER));
        Engine.Step();
        Assert.Equal("GAME OVER", Shown(over));
        Assert.Equal(7, PlayerPrefs.GetInt("highscore"));
        // Two seconds after game over, the character is gone and the menu level is loaded.
        Seconds(2);
        Assert.False(man);
        Assert.Equal("menu", Application.loadedLevelName);
        Make("menu", typeof(menu));
        Engine.Step();
        Assert.Equal(0, menu.highscore2);
        Assert.Equal(0, menu.protos);
    }

    [Fact]
    public void FlyrocketAndTestFlyOnceWhileTheScoreIsInTheirWindow()
    {
        // A score of 5 lies inside the window in which both the rocket flag and the fly flag stay
        // on for the next ten frames.
        avatarclonegirl.cloneavatargirl = true;
        menu.highscore2 = 5;
        Make("camera", typeof(Camera)).tag = "MainCamera";
        foreach (string text in new[] { "NewText1", "NewTextspeed", "NewText", "GAMEOVER", "NewTextBALL" }) Make(text);
        Animator rocket = Make("rocket", typeof(Animator), typeof(flyrocket)).GetComponent<Animator>();
        Animator fly = Make("fly", typeof(Animator), typeof(test)).GetComponent<Animator>();
        Engine.Step();
        for (int n = 0; n < 10; n++)
        {
            Engine.Step();
            Assert.True(rocket.GetBool("flyr"));
            Assert.True(fly.GetBool("fly"));
        }
        // After 1.2 more seconds both flags are off and the rocket rests at a fixed world
        // position.
        Seconds(1.2f);
        Assert.False(rocket.GetBool("flyr"));
        Assert.False(fly.GetBool("fly"));
        Assert.Equal(new Vector3(142.9908f, 2.4f, 66.3f), rocket.transform.position);
    }
}
