/*
 * Drives the game through the stubbed player loop and checks only what it leaves behind: the board
 * arrays, tray children, PlayerPrefs and the strings in Engine.Events. Each test sets up through
 * the base-class helpers, acts, then advances time with Engine.Run in 0.02-second frames. Delays
 * are bracketed by running just short of the expected moment and then just past it. Persistence
 * tests share one temp prefs file between two boots and delete it afterwards.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>One test for each job in JOBS.md, started the way a player starts it.</summary>
public class JobTests : Play
{
    const string Store = "https://play.google.com/store/apps/details?id=YOUR_APP_ID&hl=en";

    /// <summary>
    /// Searched again on every access, so after a restart or scene load it returns the new world's
    /// active ScoreScript, not one kept from before.
    /// </summary>
    static ScoreScript Score => Object.FindObjectOfType<ScoreScript>();
    /// <summary>
    /// Named Screen, it hides UnityEngine.Screen inside this class, so the orientation test has to
    /// spell the engine class out in full.
    /// </summary>
    static GameOverManager Screen => GameOverPanel.GetComponent<GameOverManager>();
    /// <summary>
    /// Counts every event starting with "sound", so it catches sounds of any kind, not just the
    /// named ones.
    /// </summary>
    static int Sounds => Engine.Events.Count(e => e.StartsWith("sound"));

    [Fact]
    public void FirstLaunchStoresSoundOnAndStartClicksAndLoadsTheBoard()
    {
        Boot();
        // With no prefs file, a Mute key holding 0 must already exist after boot, so the game
        // writes the default itself.
        Assert.True(PlayerPrefs.HasKey("Mute"));
        Assert.Equal(0, PlayerPrefs.GetInt("Mute"));
        Act("start");
        Assert.Equal(1, Heard("sound click"));
        Assert.NotNull(GameObject.Find("Container1"));
    }

    [Fact]
    public void ScreenIsPortraitAndTheBoardSquareWithAMargin()
    {
        // Set to something other than Portrait first, so the assertion below can only pass if the
        // game changes it.
        UnityEngine.Screen.orientation = ScreenOrientation.AutoRotation;
        Start();
        Assert.Equal(ScreenOrientation.Portrait, UnityEngine.Screen.orientation);
        Assert.Equal(UnityEngine.Screen.width - 100, Board.width);
        Assert.Equal(UnityEngine.Screen.width - 100, Board.height);
    }

    [Fact]
    public void BoardShowsTheSoundOrTheMuteIconFromTheStoredMute()
    {
        Start();
        Assert.True(Board.soundImage.activeSelf);
        Assert.False(Board.muteImage.activeSelf);
        PlayerPrefs.SetInt("Mute", 1);
        SceneManager.LoadScene("MainGameScene2");
        // The mute icon must be read again when the scene reloads: five frames (0.1 / 0.02) are
        // enough for that.
        Engine.Run(0.1f);
        Assert.True(Board.muteImage.activeSelf);
        Assert.False(Board.soundImage.activeSelf);
    }

    [Fact]
    public void EmptyTraysAreRefilledAfterTheAnimationWithOneShapeEachAndTheirFit()
    {
        Boot();
        Act("start");
        Occupy(Enumerable.Range(0, 64).ToArray());
        // 0.18 s is nine frames, so the animation must not have run yet. The next 0.1 s (five more
        // frames) must see it run once and the trays refilled.
        Engine.Run(0.18f);
        Assert.Equal(0, Heard("animation Trays"));
        Assert.Equal(0, Tray(1).childCount);
        Engine.Run(0.1f);
        Assert.Equal(1, Heard("animation Trays"));
        foreach (int tray in new[] { 1, 2, 3 })
        {
            Assert.Equal(1, Tray(tray).childCount);
            Assert.Matches("^Shape[0-9]+$", Tray(tray).GetChild(0).name);
            Assert.True(Tray(tray).GetChild(0).gameObject.activeSelf);
        }
        Assert.False(Board.container1CanFix || Board.container2CanFix || Board.container3CanFix);
    }

    [Fact]
    public void PressedPieceIsEnlargedFollowsThePointerAndPreviewsTheFreeCellsItCovers()
    {
        Start(new[] { 2 });
        var piece = Tray(1).GetChild(0);
        Do("drag 1 9");
        Assert.Equal(1.5f, piece.localScale.x);
        Assert.Equal(1.5f, piece.localScale.y);
        // Compared to three decimal places: the enlarged piece sits 150 units above the pointer.
        Assert.Equal(Input.mousePosition.y + 150, piece.position.y, 3);
        // Cells are numbered row * 8 + column, so pointing at 9 (row 1, column 1) previews the 2x2
        // square 9, 10, 17, 18.
        Assert.Equal(new[] { 9, 10, 17, 18 }, Enumerable.Range(0, 64).Where(Previewed));
        Occupy(18);
        // With one of its four cells taken, nothing is previewed at all, not just the three free
        // cells.
        Do("drag 1 9");
        Assert.DoesNotContain(Enumerable.Range(0, 64), Previewed);
        Do("drag 1 off");
        Assert.DoesNotContain(Enumerable.Range(0, 64), Previewed);
    }

    [Fact]
    public void DropOnFreeCellsMovesTheBlocksIntoTheSlotsAndScoresThem()
    {
        Start(new[] { 2 });
        var piece = Tray(1).GetChild(0).gameObject;
        Do("drag 1 9");
        Act("drop");
        foreach (int cell in new[] { 9, 10, 17, 18 })
        {
            Assert.True(Board.isGridHasItem[cell]);
            Assert.Equal(1, Board.slot[cell].transform.childCount);
        }
        Assert.Equal(1, Heard("sound drag"));
        // Four cells placed give "4", one point per block.
        Assert.Equal("4", Score.score.text);
        Engine.Run(0.18f);
        // Compared with Object's == operator, so once destroyed the piece equals null. It must
        // survive 9 frames after the drop and be gone 2 frames later.
        Assert.True(piece != null);
        Engine.Run(0.04f);
        Assert.True(piece == null);
    }

    [Fact]
    public void FullRowIsClearedWithBurstsACrashAndTenPoints()
    {
        Start(new[] { 1 });
        Occupy(2, 3, 4, 5, 6, 7);
        Do("drag 1 0");
        Act("drop");
        Engine.Run(0.06f);
        // The row is still full three frames after the drop and empty three frames after that.
        Assert.True(Board.isGridHasItem[0]);
        Engine.Run(0.06f);
        foreach (int cell in Enumerable.Range(0, 8))
        {
            Assert.False(Board.isGridHasItem[cell]);
            Assert.Equal(1, Board.slot[cell].transform.childCount);
            Assert.StartsWith("Burst", Board.slot[cell].transform.GetChild(0).name);
        }
        Assert.Equal(1, Heard("sound crash"));
        // 12 = 2 for the two blocks the piece adds (cells 0 and 1 complete the row) + 10 for the
        // cleared row.
        Assert.Equal(12, Board.score);
    }

    [Fact]
    public void GameEndsHalfASecondAfterADropOnceNoTrayPieceFitsAndSavesTheBest()
    {
        Start(Squares);
        OccupyAllBut(0, 1, 2, 8, 9, 10, 16, 17, 18, 5, 6, 7, 13, 14, 15, 21, 22, 23, 3, 11, 19, 40, 41, 42, 45, 46, 47);
        Place(1, 0);
        Assert.False(GameOverPanel.activeSelf);
        Do("drag 2 5");
        Act("drop");
        // 0.46 s and then 0.52 s bracket the half-second delay before the game over panel shows.
        Engine.Run(0.46f);
        Assert.False(GameOverPanel.activeSelf);
        Engine.Run(0.06f);
        Assert.True(GameOverPanel.activeSelf);
        // Each square placed here scores 9 (the resume test sees 9 after one), so the two drops
        // give 18.
        Assert.Equal("18", PlayerPrefs.GetString("HighScore"));
    }

    [Fact]
    public void BestScoreIsKeptAcrossStartsAndOnlyAHigherScoreReplacesIt()
    {
        string prefs = Path.GetTempFileName();
        try
        {
            Boot(new[] { 4 }, prefs);
            Do("start");
            Place(1, 0);
            Assert.Equal("1", Score.score.text);
            Score.UpdateHighScore(5);
            // The lower 3 comes after 5 and must not replace it.
            Score.UpdateHighScore(3);
            Assert.Equal("5", Score.highScore.text);
            // Booting again from the same file must keep the best of 5 and start the score at 0.
            Boot(null, prefs);
            Do("start");
            Assert.Equal("5", Score.highScore.text);
            Assert.Equal("0", Score.score.text);
        }
        finally
        {
            File.Delete(prefs);
        }
    }

    [Fact]
    public void GameOverScreenPlaysItsSoundShowsAnAdAndTheScoresWithTheNewBadge()
    {
        Start(Squares);
        EndGame();
        Assert.Equal(1, Heard("sound gameover"));
        Assert.Equal(1, Heard("ad interstitial shown"));
        Assert.Equal("9", Screen.scoreText.text);
        Assert.Equal("9", Screen.bestScore.text);
        Assert.True(Screen.newImage.activeSelf);
    }

    [Fact]
    public void PlayAgainEmptiesTheBoardAndTraysAndStartsFromZero()
    {
        Start(Squares);
        EndGame();
        var old = Tray(2).GetChild(0).gameObject;
        Act("again");
        Assert.Equal(2, Heard("ad interstitial loaded"));
        Assert.Equal(1, Heard("sound crash"));
        Assert.Equal("0", Score.score.text);
        Assert.Equal(0, Board.score);
        Assert.False(GameOverPanel.activeSelf);
        AssertBoardClearedAndTraysRefilled(old);
    }

    [Fact]
    public void ShareOpensAndroidsChooserWithTheStoreLinkHalfASecondLater()
    {
        Start(Squares);
        EndGame();
        Act("share");
        Engine.Run(0.46f);
        Assert.DoesNotContain(Engine.Events, e => e.StartsWith("android"));
        Engine.Run(0.06f);
        Assert.Equal("android com.unity3d.player.UnityPlayer.currentActivity.startActivity(android.content.Intent.createChooser("
            + "new android.content.Intent().setAction(android.content.Intent.ACTION_SEND).putExtra(android.content.Intent.EXTRA_TEXT, "
            + Store + ").setType(text/plain), Share))", Engine.Events.Last());
    }

    [Fact]
    public void RateUsOpensTheStorePageHalfASecondLater()
    {
        Start(Squares);
        EndGame();
        Act("rate");
        Engine.Run(0.46f);
        Assert.Equal(0, Heard("open " + Store));
        Engine.Run(0.06f);
        Assert.Equal(1, Heard("open " + Store));
    }

    [Fact]
    public void PauseOpensThePanelEachTimeAndItsMainPartHidesOnceTheGameIsOver()
    {
        Start(Squares);
        // Runs twice, so the panel must open again after a resume.
        foreach (int time in new[] { 1, 2 })
        {
            int clicks = Heard("sound click");
            Act("pause");
            Assert.True(Heard("sound click") > clicks);
            Assert.True(Board.PushPanel.activeSelf);
            Do("resume");
        }
        EndGame();
        Act("pause");
        Assert.False(Board.PushPanel.activeSelf);
    }

    [Fact]
    public void RetryEmptiesTheBoardAndTheTraysWithOneCrashWhenAnyCellWasTaken()
    {
        Start(Squares);
        Do("pause");
        Do("retry");
        // A retry on an empty board plays no crash; the second retry, after a placement, must play
        // exactly one.
        Assert.Equal(0, Heard("sound crash"));
        Place(1, 0);
        var old = Tray(2).GetChild(0).gameObject;
        Do("pause");
        Act("retry");
        Assert.Equal(1, Heard("sound crash"));
        Assert.False(Board.PushPanel.activeSelf);
        AssertBoardClearedAndTraysRefilled(old);
    }

    [Fact]
    public void ResumeClicksClosesThePanelAndKeepsTheGame()
    {
        Start(Squares);
        Place(1, 0);
        Do("pause");
        int clicks = Heard("sound click");
        Do("resume");
        Assert.Equal(clicks + 1, Heard("sound click"));
        Assert.False(Board.PushPanel.activeSelf);
        Assert.True(Board.isGridHasItem[0]);
        Assert.Equal(9, Board.score);
        // The same piece still in tray 2 shows that resume did not refill the trays.
        Assert.Equal("Shape5", Tray(2).GetChild(0).name);
    }

    [Fact]
    public void MuteIsSavedSwapsTheIconsAndSilencesEverySoundAlsoAfterARestart()
    {
        string prefs = Path.GetTempFileName();
        try
        {
            Boot(Squares, prefs);
            Do("start");
            Do("mute");
            Assert.Equal(1, PlayerPrefs.GetInt("Mute"));
            Assert.False(Board.soundImage.activeSelf);
            Assert.True(Board.muteImage.activeSelf);
            // Taken after muting, so any sound from placing, pausing or resuming would change the
            // count.
            int sounds = Sounds;
            Place(1, 0);
            Do("pause");
            Do("resume");
            Assert.Equal(sounds, Sounds);

            Boot(null, prefs);
            Do("start");
            // No sound at all, not even the start click, so the mute is read from the file before
            // the first sound.
            Assert.Equal(0, Sounds);
            Assert.True(Board.muteImage.activeSelf);
            Do("unmute");
            Assert.Equal(0, PlayerPrefs.GetInt("Mute"));
            Assert.True(Board.soundImage.activeSelf);
            Assert.False(Board.muteImage.activeSelf);
            Do("pause");
            Assert.True(Heard("sound click") > 0);
        }
        finally
        {
            File.Delete(prefs);
        }
    }
}
