using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests play through the example's scenes and commands, as a player does. The engine is static,
/// so they run one at a time; an exception thrown by a script fails the test.
/// </summary>
public abstract class Play : IDisposable
{
    /// <summary>Three Shape5 pieces (3x3) in the first refill.</summary>
    protected static readonly int[] Squares = { 5, 5, 5 };

    protected static GameBoard Board => GameBoard.Instance;
    protected static GameObject GameOverPanel => UnityEngine.Object.FindObjectOfType<containerScript>().gameOver;

    /// <summary>To the start screen; with shapes, the first tray refill draws them.</summary>
    protected static void Boot(int[] shapes = null, string prefsFile = null)
    {
        Host.Boot(shapes == null ? null : SeedFor(shapes), prefsFile);
    }

    /// <summary>To the board, with the trays filled.</summary>
    protected static void Start(int[] shapes = null)
    {
        Boot(shapes);
        Do("start");
    }

    static int SeedFor(int[] shapes)
    {
        for (int seed = 0; ; seed++)
        {
            UnityEngine.Random.InitState(seed);
            if (shapes.All(s => UnityEngine.Random.Range(1, 22) == s))
                return seed;
        }
    }

    protected static void Act(string command) => Assert.Null(Host.Act(command));

    protected static void Do(string command)
    {
        Act(command);
        Engine.Run(1);
    }

    protected static void Place(int tray, int cell)
    {
        Do($"drag {tray} {cell}");
        Do("drop");
    }

    protected static int Heard(string e) => Engine.Events.Count(x => x == e);

    protected static Transform Tray(int tray) => GameObject.Find("Container" + tray).transform;

    protected static bool Previewed(int cell) => Board.slot[cell].GetComponent<Image>().sprite == Scenes.Preview;

    /// <summary>Puts a block in each cell, as a placed piece leaves it.</summary>
    protected static void Occupy(params int[] cells)
    {
        foreach (int cell in cells)
        {
            Board.isGridHasItem[cell] = true;
            new GameObject("Taken").transform.SetParent(Board.slot[cell].transform);
        }
    }

    protected static void OccupyAllBut(params int[] free) => Occupy(Enumerable.Range(0, 64).Except(free).ToArray());

    /// <summary>
    /// With Squares in the trays: tray 1's piece fits only at 0, completes no line, and leaves no
    /// 3x3 free, so the game ends with a score of 9.
    /// </summary>
    protected static void EndGame()
    {
        OccupyAllBut(0, 1, 2, 8, 9, 10, 16, 17, 18, 3, 11, 19, 40, 41, 42);
        Place(1, 0);
    }

    /// <summary>
    /// After play again or retry: a burst in the taken cell 0, the board empty, the slot's children
    /// gone at the end of the frame, the old tray piece destroyed and the trays refilled.
    /// </summary>
    protected static void AssertBoardClearedAndTraysRefilled(GameObject old)
    {
        Assert.StartsWith("Burst", Board.slot[0].transform.GetChild(Board.slot[0].transform.childCount - 1).name);
        Assert.DoesNotContain(true, Board.isGridHasItem);
        Engine.Run(0.1f);
        Assert.Equal(0, Board.slot[0].transform.childCount);
        Engine.Run(1);
        Assert.True(old == null);
        Assert.Equal(0, Board.slot[0].transform.childCount);
        Assert.Equal(1, Tray(2).childCount);
    }

    public void Dispose()
    {
        Assert.Empty(Engine.Errors);
    }
}
