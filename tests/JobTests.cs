/*
 * Runs each script of the level through the stub player loop under xUnit. Each test gets a fresh
 * Level from the base constructor, console output captured into a string, and one frame already
 * played, so every Start has run. Dispose empties the shared scene before the next test. The tests
 * drive the level only through Play, Click, Enter and Input.pressed, then check transforms, flags
 * and the captured GUI lines.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

public class JobTests : Level, IDisposable {
    readonly StringWriter screen = new StringWriter();
    public JobTests() {
        Console.SetOut(screen);
        Play(1);
    }
    public void Dispose() { PlayerLoop.scene.Clear(); }

    [Fact]
    public void ChaseyouFacesThePlayerOnlyWithinMinDist() {
        player.transform.position = new Vector3(3, 0, 10);
        Play(1);
        // In the first frame the player sat at the origin, so LookAt saw dx = -3 and dz = -3,
        // giving a yaw of atan2(-3, -3) = -135. At (3, 0, 10) the player is 7 away, where a new
        // LookAt would give 0. Keeping -135 therefore means the enemy did not turn.
        Assert.Equal(-135, enemy.transform.eulerAngles.y);
    }

    [Fact]
    public void PopUpGUItextShowsItsBoxForTimeToDeleteSeconds() {
        foreach (int frames in new[] { 2, 6, 4 }) {
            Click(notice);
            Play(frames);
        }
        // Splitting on the box line and subtracting one counts how often the line appears. Over 2,
        // 6 and 4 frames after the three clicks (12 frames in all), the test expects 11 boxes.
        Assert.Equal(11, screen.ToString().Split("GUI box at (10, 10) size (170, 30): Find the rabbits\n").Length - 1);
    }

    [Fact]
    public void PopUpTextOnPressShowsACopyForTimeToDeleteSeconds() {
        Click(board);
        GameObject copy = board.theChild;
        Assert.Equal(board.WhereTo, copy.transform.position);
        Play(7);
        // Seven frames make 1.75 s since the click, under timeToDelete; one more frame reaches 2
        // s.
        Assert.Contains(copy, PlayerLoop.scene);
        Play(1);
        Click(board);
        Assert.DoesNotContain(copy, PlayerLoop.scene);
        Assert.Contains(board.theChild, PlayerLoop.scene);
    }

    [Fact]
    public void RotateTurnsOnTheFirstFrameAndEverySixth() {
        Play(5);
        // With the constructor's frame, five more make six frames, and only the first of them
        // turned the sign; the seventh turns it again.
        Assert.Equal(1, sign.transform.eulerAngles.x);
        Play(1);
        Assert.Equal(2, sign.transform.eulerAngles.x);
    }

    [Fact]
    public void ChangeLevelOnClickLoadsItsLevel() {
        Click(door);
        Assert.Equal("Level2", Application.loadedLevelName);
    }

    [Fact]
    public void DisappearHidesBothRabbitsOnceSomethingEnters() {
        foreach (string shownAndWalkThrough in new[] { "True False", "False True" }) {
            foreach (GameObject rabbit in new[] { trap.rabbit, trap.secondrabbit })
                Assert.Equal(shownAndWalkThrough, rabbit.GetComponent<MeshRenderer>().enabled + " " + rabbit.GetComponent<MeshCollider>().isTrigger);
            Enter(trap);
            Play(1);
        }
    }

    [Fact]
    public void LaunchMinigameStartsItsProgram() {
        string program = arcade.minigameName = Path.GetTempFileName();
        // The temporary file becomes a shell script that creates a file named after itself plus
        // .ran. SetUnixFileMode needs a Unix system.
        File.WriteAllText(program, "#!/bin/sh\ntouch $0.ran");
        File.SetUnixFileMode(program, UnixFileMode.UserRead | UnixFileMode.UserExecute);
        Click(arcade);
        // SpinUntil polls for up to 5000 ms for the marker that the started program leaves.
        Assert.True(SpinWait.SpinUntil(() => File.Exists(program + ".ran"), 5000));
    }

    [Fact]
    public void MouseLockLocksOnLeftClickAndUnlocksOnEscape() {
        foreach (KeyCode key in new[] { KeyCode.Mouse0, KeyCode.Escape }) {
            Input.pressed.Add(key);
            Play(1);
            Assert.Equal(key == KeyCode.Mouse0 ? "Locked True True True" : "None False False False",
                Cursor.lockState + " " + motor.enabled + " " + look.enabled + " " + cameraLook.enabled);
        }
    }

    [Fact]
    public void MovelegsSwingsDownNineDegreesAndBackIn19Frames() {
        foreach (int frames in new[] { 8, 10, 9 }) {
            Play(frames);
            // Counting the constructor's frame, the checks fall at frames 9, 19 and 28, so the
            // legs read -9, then 0, then -9 again.
            Assert.Equal(frames == 10 ? 0 : -9, legs.transform.eulerAngles.x);
        }
    }

    [Fact]
    public void SimplerotateTurnsTheFlaggedAxesAfterDelay() {
        Play(4);
        Assert.Equal(new Vector3(0, 1, 1), coin.transform.eulerAngles);
    }

    [Fact]
    public void TeleportonenterMovesAlongXOrZAndOneUp() {
        Enter(teleport);
        // The first Enter puts the player at the trigger's origin, then expects a move of 5 along
        // x and 1 up. The second Enter puts the player back on the trigger first, so the z move
        // also starts from the origin.
        Assert.Equal(new Vector3(5, 1, 0), player.transform.position);
        teleport.XorZ = false;
        Enter(teleport);
        Assert.Equal(new Vector3(0, 1, 5), player.transform.position);
    }

    [Fact]
    public void WinconditionMovesToMoveToWhereTo() {
        Enter(goal);
        Assert.Equal(goal.whereTo, player.transform.position);
    }
}
