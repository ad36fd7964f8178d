/*
 * Runs movement, spawning and timing scripts through the Engine frame loop from an empty scene,
 * then checks transforms, static flags, clones and destroyed objects. Each test sets the public
 * fields and statics it relies on, some before the first Engine.Step and some between steps to
 * switch a script's behaviour mid-test. Timed checks use Seconds, which steps round(s / frameTime)
 * + 1 frames, so each Seconds call adds one frame beyond the requested time.
 */
using UnityEngine;
using Xunit;

public class MoverTests : Scene
{
    [Fact]
    public void MovexaxisSlidesThenWrapsToARandomLane()
    {
        GameObject g = Make("bread", typeof(movexaxis));
        g.GetComponent<movexaxis>().speed = 10;
        Engine.Step();
        // A speed of 10 gives 0.2 along z after a single frame, before any wrap has happened.
        Assert.Equal(0.2f, g.transform.position.z, 3);
        Engine.Step(15);
        Assert.Equal(new Vector3(0, 270, 270), g.transform.eulerAngles);
        // After the 16 steps taken so far, the object has been rotated and moved to a fixed x,
        // while y may be any one of three lane heights, since the lane is picked at random.
        Assert.Equal(-0.062f, g.transform.position.x, 3);
        Assert.Contains(g.transform.position.y, new[] { 0.31f, 0.067f, -0.351f });
    }

    [Fact]
    public void RollABallRollsWithTheTilt()
    {
        // Gravity is zeroed so that the tilt alone moves the ball, and it is restored before the
        // asserts so a failing check cannot leave zero gravity for later tests.
        Physics.gravity = Vector3.zero;
        GameObject g = Make("ball", typeof(Collider), typeof(RollABall));
        g.GetComponent<RollABall>().speed = 500;
        Input.acceleration = new Vector3(1, 0, 0);
        Engine.Step(10);
        Physics.gravity = new Vector3(0, -9.81f, 0);
        // A tilt along +x must show up as forward z velocity and travel, and the ball must also
        // have turned about x.
        Assert.True(g.GetComponent<Rigidbody>().velocity.z > 0);
        Assert.True(g.transform.position.z > 0);
        Assert.NotEqual(0f, g.transform.eulerAngles.x);
    }

    [Fact]
    public void RotateAndLookatTurnTheObject()
    {
        GameObject g = Make("g", typeof(rotate));
        Engine.Step();
        Assert.Equal(90f, g.transform.eulerAngles.y, 3);
        LOOKAT look = Make("look", typeof(LOOKAT)).GetComponent<LOOKAT>();
        look.target = Make("t").transform;
        look.target.position = new Vector3(0, 0, -5);
        look.target2 = Make("t2").transform;
        look.target2.position = new Vector3(5, 0, 0);
        // The static on movelookat chooses the target: 2 faces the target at z = -5 (yaw 180) and
        // 3 faces target2 at x = 5 (yaw 90).
        movelookat.randomnumber = 2;
        Engine.Step();
        Assert.Equal(180f, look.transform.eulerAngles.y, 3);
        movelookat.randomnumber = 3;
        Engine.Step();
        Assert.Equal(90f, look.transform.eulerAngles.y, 3);
    }

    [Fact]
    public void AvatarcloneCopiesTheCharacterOnceAndTheCopyStarts()
    {
        GameObject man = Make("man", typeof(Rigidbody), typeof(rotate));
        avatarclone spawner = Make("spawn", typeof(avatarclone)).GetComponent<avatarclone>();
        spawner.anthropos = man.GetComponent<Rigidbody>();
        spawner.transform.position = new Vector3(3, 0, 0);
        // This static is set before the first step, while the clone request is raised only
        // afterwards, and the clone appears two steps later.
        swipeball2.navgeioantras = true;
        Engine.Step();
        avatarclone.cloneavatar = true;
        Engine.Step(2);
        GameObject clone = GameObject.Find("man(Clone)");
        // The clone's own rotate component has run (yaw 90), the request flag has been cleared,
        // and exactly one clone exists, so the request is served only once.
        Assert.Equal(90f, clone.transform.eulerAngles.y, 3);
        Assert.False(avatarclone.cloneavatar);
        Assert.Single(Engine.Objects, o => o.name == "man(Clone)");
    }

    [Fact]
    public void MovewhaleTurnsBackInAtTheFarEdge()
    {
        GameObject whale = Make("whale", typeof(movewhale));
        whale.GetComponent<movewhale>().Bunup = whale;
        // Starts past z = 1.5, and after 51 frames must have turned back inside that edge.
        whale.transform.position = new Vector3(0, 0, 1.6f);
        Engine.Step(51);
        Assert.True(whale.transform.position.z < 1.5f);
    }

    [Fact]
    public void MovesnowmanKeepsItsLaneAfterThreeUTurns()
    {
        GameObject snowman = Make("snowman", typeof(movesnowman)), back = Make("Cube180");
        snowman.GetComponent<movesnowman>().Bunup = snowman;
        snowman.transform.position = new Vector3(0, 0.3f, 0);
        // Three U-turn triggers, each followed by a frame, then a plain "Cube" trigger; the lane
        // height must end at 0.35.
        for (int i = 0; i < 3; i++) { Engine.Trigger(snowman, back); Engine.Step(); }
        Engine.Trigger(snowman, Make("Cube"));
        Engine.Step();
        Assert.Equal(0.35f, snowman.transform.position.y, 3);
    }

    [Fact]
    public void MousedownjumpJumpsOneLaneAsidePerSwipeHoweverLongItIsDragged()
    {
        GameObject dino = Make("dino", typeof(Animation)), pad = Make("pad", typeof(mousedownjump));
        pad.GetComponent<mousedownjump>().Bunup = dino;
        Engine.Step();
        foreach (float x in new[] { 40f, 160f })
        {
            Input.mousePosition = new Vector3(100, 100, 0);
            Engine.MouseDown(pad);
            Input.mousePosition = new Vector3(x, 100, 0);
            // Four drag events per swipe must still move only one lane: the left swipe (x 40 <
            // 100) ends at z = -0.47 and the following right swipe returns to 0.
            for (int n = 0; n < 4; n++) { Engine.MouseDrag(pad); Engine.Step(); }
            Seconds(1);
            Assert.Equal(x < 100 ? -0.47f : 0f, dino.transform.position.z, 3);
        }
        Assert.Equal("Allosaurus_Run", dino.GetComponent<Animation>().played[^1]);
    }

    [Fact]
    public void ShowpsistieraprefabSpawnsEachBossInItsScoreWindows()
    {
        showpsistieraprefab spawner = Make("spawner", typeof(showpsistieraprefab)).GetComponent<showpsistieraprefab>();
        spawner.porta = Make("porta");
        spawner.bossbench = Make("bossbench");
        spawner.bossbench2 = Make("bossbench2");
        spawner.toasterboss = Make("toasterboss");
        spawner.toasterboss2 = Make("toasterboss2");
        GameObject woman = Make("woman");
        woman.tag = "woman";
        Engine.Step();
        for (int window = 1; window < 100; window++)
        {
            // Scores 46, 92, … 4554 each trigger the spawner once, and count must stay between 53
            // and 56 throughout.
            SCORE.score = window * 46;
            Engine.Trigger(spawner.gameObject, woman);
            Assert.Contains(spawner.count, new[] { 53, 54, 55, 56 });
        }
        Engine.Step();
        Assert.Contains(Engine.Objects, g => g.name == "toasterboss2(Clone)");
    }

    [Fact]
    public void DestructorsRemoveTheirObjectOnTime()
    {
        GameObject timed = Make("timed", typeof(TimedObjectDestructor)), child = Make("child"), five = Make("five", typeof(autodestroy));
        timed.GetComponent<TimedObjectDestructor>().detachChildren = true;
        child.transform.parent = timed.transform;
        // The timed object is still alive at about 0.9 s and gone by about 1.1 s, while
        // detachChildren keeps its child alive.
        Seconds(0.9f);
        Assert.True(timed);
        Seconds(0.2f);
        Assert.False(timed);
        Assert.True(child);
        Assert.True(five);
        // The autodestroy object outlives the first destructor and is gone within about five
        // seconds in total.
        Seconds(4);
        Assert.False(five);
    }

    [Fact]
    public void ActivebasketballShowsTheBasketballUnlessSoccer()
    {
        GameObject court = Make("court", typeof(activebasketball)), ball = Make("Basketball ball N220909");
        ball.transform.parent = court.transform;
        // The child is found by its exact name, starts inactive, and with soccerball false it must
        // be active after one frame.
        ball.SetActive(false);
        menu.soccerball = false;
        Engine.Step();
        Assert.True(ball.activeSelf);
    }

    [Fact]
    public void HelpRunsTheMoveTimetable()
    {
        GameObject girl = Make("girl", typeof(Animator), typeof(HELP));
        // Two seconds raise stopgirl, the next frame sets the Animator bool, 1.72 s later stopgirl
        // clears, and after another 4 s slidegirl is set with x at 1862.903 to two decimals.
        Seconds(2);
        Assert.True(HELP.stopgirl);
        Engine.Step();
        Assert.True(girl.GetComponent<Animator>().GetBool("startstop"));
        Seconds(1.72f);
        Assert.False(HELP.stopgirl);
        Seconds(4);
        Assert.True(HELP.slidegirl);
        Assert.Equal(1862.903f, girl.transform.position.x, 2);
    }
}
