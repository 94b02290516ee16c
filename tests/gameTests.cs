/*
 * These tests play the game scene through the host's commands and check the ball's scripts against
 * the host's track and physics. The constructor loads Gra from the menu. A test that needs a saved
 * value sets it and sends "Buttons Play" again, so the scripts' Start reads it. Frames go through
 * run, and actions go through messages to named objects. A third word such as coin, ded or
 * przeszkoda becomes the tag of the object the ball is handed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests : FromTheStart
{
    public GameTests()
    {
        Play("Buttons Play");
    }

    static Rigidbody Body => Obj("Ball").GetComponent<Rigidbody>();

    static string MaterialOfBall => Obj("Ball").GetComponent<Renderer>().material.name;

    [Fact]
    public void BallRollsForwardAndSteersByAxisAndTouchButtons()
    {
        Play("run 10");
        // With no axis and no button held, the ball moves forward but not sideways.
        Assert.True(PositionOf("Ball").z > 0);
        Assert.Equal(0, PositionOf("Ball").x);

        Play("axis 1", "run 5");
        Assert.True(PositionOf("Ball").x > 0);

        // The axis goes back to 0 so only the held button steers.
        Play("axis 0", "Ball onPointerDownRaceButtonLeft", "run 10");
        Assert.True(Body.velocity.x < 0);
        Play("Ball onPointerUpRaceButtonLeft", "Ball onPointerDownRaceButtonRight", "run 10");
        Assert.True(Body.velocity.x > 0);
        Play("Ball onPointerUpRaceButtonRight");
        Assert.False(Ball.isRacePressedLeft || Ball.isRacePressedRight);

        Play("Right1 onPointerDownRaceButton");
        Assert.True(Obj("Right1").GetComponent<TouchRace>().isRacePressed);
        Play("Right1 onPointerUpRaceButton");
        Assert.False(Obj("Right1").GetComponent<TouchRace>().isRacePressed);
    }

    [Fact]
    public void JumpLiftsOnlyAtRestingHeightAndTheBallLandsOnTheGround()
    {
        // One frame is enough, because Track finds the ball at resting height and sends
        // OnTriggerStay.
        Play("run 1");
        Assert.True(Ball.isGround);

        Play("Ball Jump", "run 10");
        Assert.True(PositionOf("Ball").y > 1);
        Assert.False(Ball.isGround);

        float rising = Body.velocity.y;
        // A second Jump in the air must add nothing, so gravity alone lowers the speed, by about
        // 0.196 a step before drag.
        Play("Ball Jump", "run 1");
        Assert.True(Body.velocity.y < rising);

        Play("run 100");
        // The height is exactly 0.55 because Track snaps a landing ball to resting height.
        Assert.Equal(0.55f, PositionOf("Ball").y);
        Assert.True(Ball.isGround);
    }

    [Fact]
    public void CameraFollowsTheBallAtItsStartOffset()
    {
        Vector3 offset = PositionOf("Camera") - PositionOf("Ball");
        Play("axis 1", "run 30");
        // The offsets are compared as strings rounded to two decimals, so float drift over 30
        // frames doesn't fail the check.
        Assert.Equal(offset.ToString(), (PositionOf("Camera") - PositionOf("Ball")).ToString());
    }

    [Fact]
    public void ScoreShowsTheDistanceAndCoinsAreCountedOnce()
    {
        Play("run 50");
        // The score is z cut to a whole number.
        Assert.Equal(((int)PositionOf("Ball").z).ToString(), TextOf("ScoreText"));

        Play("Ball OnTriggerEnter coin", "run 1");
        Assert.Equal("1", TextOf("CoinText"));
        Assert.Null(GameObject.Find("coin"));
    }

    [Fact]
    public void BallWearsTheSavedSkinAndPassesRedObstaclesOnlyInRed()
    {
        // The skin is saved before the reload so ZmianaKoloru's Start reads 3.
        PlayerPrefs.SetInt("Skin", 3);
        Play("Buttons Play", "Ball OnTriggerEnter przeszkoda");
        Assert.Equal("skin3 Red", MaterialOfBall);
        Assert.False(Ball.isDead);

        Play("Ball ZmienKolor", "Ball ZmienKolor");
        // Two presses go 3, 4, 5; a third wraps, since 5 / 3 * 3 + 6 % 3 = 3.
        Assert.Equal("skin3 Blue", MaterialOfBall);
        Play("Ball ZmienKolor");
        Assert.Equal("skin3 Red", MaterialOfBall);

        Play("Ball ZmienKolor", "Ball OnTriggerEnter przeszkoda");
        Assert.Equal("skin3 Green", MaterialOfBall);
        Assert.True(Ball.isDead);
    }

    [Fact]
    public void SolidObstaclesFollowTheSameColourRule()
    {
        Play("Ball OnCollisionEnter przeszkoda");
        Assert.False(Ball.isDead);
        Play("Ball ZmienKolor", "Ball ZmienKolor", "Ball OnCollisionEnter przeszkoda");
        Assert.True(Ball.isDead);
    }

    [Fact]
    public void DeathEndsTheRunAndSavesCoinsAndABeatenHighScore()
    {
        Play("run 50", "Ball OnTriggerEnter coin", "Ball OnTriggerEnter ded");
        // Time stops at once, but the audio and menu changes wait for the next frame, which runs
        // Update alone.
        Assert.Equal(0, Time.timeScale);
        Assert.False(Obj("Right1").activeSelf || Obj("Right2").activeSelf || Obj("Left1").activeSelf || Obj("Left2").activeSelf);
        Assert.True(Obj("Ads").activeSelf);
        Play("run 1");
        Assert.False(Obj("Audio").activeSelf);
        Assert.True(Obj("DeathMenu").activeSelf);
        Assert.Equal(TextOf("ScoreText"), TextOf("EndScore"));
        Assert.Equal("1", TextOf("EndCoins"));
        Assert.Equal(1, PlayerPrefs.GetFloat("Money"));
        float highScore = PlayerPrefs.GetFloat("HighScore");
        Assert.Equal(PositionOf("Ball").z, highScore);

        // The second, shorter run must not lower the saved high score.
        Play("DeathMenu Restart", "run 10", "Ball OnTriggerEnter ded");
        Assert.Equal(highScore, PlayerPrefs.GetFloat("HighScore"));
    }

    [Fact]
    public void AFallBelowTheTrackKillsOnce()
    {
        // Axis 1 carries the ball past x = 2, off the track, and ten more frames must not count
        // the death or the coin again.
        Play("Ball OnTriggerEnter coin", "axis 1", "run 100");
        Assert.True(Ball.isDead);
        Assert.True(PositionOf("Ball").y < -1);
        Assert.True(Obj("DeathMenu").activeSelf);
        Play("run 10");
        Assert.Equal(1, PlayerPrefs.GetFloat("Money"));
    }

    [Fact]
    public void DeathMenuRestartsTheRunOrGoesBackToTheMenu()
    {
        Play("Ball OnTriggerEnter ded", "run 1", "DeathMenu Restart");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Ball.isDead);
        Play("run 10");
        Assert.True(PositionOf("Ball").z > 0);

        Play("Ball OnTriggerEnter ded", "run 1", "DeathMenu BackMenu");
        Assert.Equal("Menuu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PauseFreezesTheGameAndThePauseButtonGoesWithTheBall()
    {
        // z is read after the pause, so the next ten frames must leave it unchanged.
        Play("run 5", "Buttons PauseOn", "run 10");
        float z = PositionOf("Ball").z;
        Assert.True(Obj("PausePanel").activeSelf);
        Play("run 10");
        Assert.Equal(z, PositionOf("Ball").z);

        Play("Buttons PauseOff", "run 10");
        Assert.False(Obj("PausePanel").activeSelf);
        Assert.True(PositionOf("Ball").z > z);

        Play("Ball OnTriggerEnter ded", "run 1");
        // After death the pause button is hidden, while the buttons still load the shop.
        Assert.False(Obj("PauseButton").activeSelf);
        Play("Buttons MenuShop");
        Assert.Equal("Sklep", SceneManager.GetActiveScene().name);
    }
}
