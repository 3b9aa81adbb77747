/*
 * Each test starts a round through the shared Play helpers with the given piece kinds, marks board
 * cells as taken, then drags, drops or places pieces and checks the board's taken flags, score,
 * previewed cells, sounds and game-over panel. The 64 cells are numbered row by row, eight to a
 * row.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on: where a piece may go, what a drop clears, when the game ends.</summary>
public class RuleTests : Play
{
    /// <summary>
    /// Looked up again on every access, so it reflects the panel's current state.
    /// </summary>
    static GameOverManager Screen => GameOverPanel.GetComponent<GameOverManager>();

    [Fact]
    public void APieceThatCannotBePlacedGoesBackToItsTrayAtItsOldSize()
    {
        Start(new[] { 1 });
        var piece = Tray(1).GetChild(0);
        var home = piece.position;
        Occupy(1);
        // A taken cell, column 7 (the second cell would wrap to the next row), off the board.
        foreach (string cell in new[] { "0", "7", "off" })
        {
            Do("drag 1 " + cell);
            // A rejected target must not light up any of the 64 cells.
            Assert.DoesNotContain(Enumerable.Range(0, 64), Previewed);
            Do("drop");
            Assert.Equal(home.x, piece.position.x, 3);
            Assert.Equal(home.y, piece.position.y, 3);
            Assert.Equal(1f, piece.localScale.x);
        }
        // Only the one occupied cell is still taken, and nothing scored.
        Assert.Equal(1, Board.isGridHasItem.Count(taken => taken));
        Assert.Equal(0, Board.score);
    }

    [Fact]
    public void APieceCompletingARowAndAColumnClearsBothForTwentyPoints()
    {
        Start(new[] { 4 });
        // Cells 1 to 7 fill row 0 except cell 0, and 8 to 56 fill column 0 except cell 0, so a
        // drop on cell 0 completes both lines.
        Occupy(1, 2, 3, 4, 5, 6, 7, 8, 16, 24, 32, 40, 48, 56);
        Place(1, 0);
        Assert.Equal(2, Heard("sound crash"));
        // Two crash sounds, one per cleared line; the score is the twenty in the test's name plus
        // one.
        Assert.Equal(21, Board.score);
        Assert.DoesNotContain(true, Board.isGridHasItem);
    }

    [Fact]
    public void AFillerCornerMayLieOnATakenCellAndLeavesItAsItWas()
    {
        Start(new[] { 10 });
        Occupy(9);
        var taken = Board.slot[9].transform.GetChild(0);
        Place(1, 0);
        Assert.True(Board.isGridHasItem[0] && Board.isGridHasItem[1] && Board.isGridHasItem[8]);
        // The piece covers cells 0, 1 and 8, and scores three.
        Assert.Equal(3, Board.score);
        Assert.Equal(1, Board.slot[9].transform.childCount);
        Assert.Same(taken, Board.slot[9].transform.GetChild(0));
    }

    [Fact]
    public void TwoCellPiecesNeedTwoFreeCellsSideBySideToKeepTheGameGoing()
    {
        Start(new[] { 1, 1, 1 });
        OccupyAllBut(35, 37, 42, 43, 44, 50);
        // If the piece covers 42 and 43, the free cells left are 35, 37, 44 and 50, and no two of
        // them are side by side in a row or column.
        Place(1, 42);
        Assert.True(GameOverPanel.activeSelf);
    }

    [Fact]
    public void FourInARowPreviewsOnlyWhereItCanBeDropped()
    {
        Start(new[] { 6 });
        // From cell 5 the piece would run past column 7.
        Do("drag 1 5");
        Assert.DoesNotContain(Enumerable.Range(0, 64), Previewed);
        Do("drag 1 8");
        // From cell 8 it covers cells 8 to 11 in one row.
        Assert.Equal(new[] { 8, 9, 10, 11 }, Enumerable.Range(0, 64).Where(Previewed));
        Do("drop");
        Assert.Equal(4, Board.score);
    }

    [Fact]
    public void GameOverScreenShowsAHigherBestAbove32767WithoutTheNewBadge()
    {
        Boot(Squares);
        PlayerPrefs.SetString("HighScore", "40000");
        Do("start");
        // EndGame leaves a score of 9, below the stored 40000, so the stored best is shown and the
        // new badge stays off.
        EndGame();
        Assert.Equal("9", Screen.scoreText.text);
        Assert.Equal("40000", Screen.bestScore.text);
        Assert.False(Screen.newImage.activeSelf);
    }
}
