/*
 * Builds both scenes in code whenever the engine loads one by name. Register maps each scene name
 * to its builder, and each builder creates objects with Make and Add, then wires the components'
 * fields to one another. The main scene lays out an 8 by 8 grid of slots sized from the screen
 * width, three tray containers and 21 inactive shapes whose blocks follow the Footprints table.
 * The shapes share the board's slot array and a matching RectTransform array. Burst removes its
 * own object half a second after it wakes.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game's two scenes as the editor laid them out: the objects, their components and
/// inspector fields, with blank placeholder art.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Must equal the key Register gives BuildStart, because Boot loads the scene by this name.
    /// </summary>
    public const string First = "StartScene";

    /// <summary>
    /// The children of each shape prefab, Shape1 to Shape21, in the order its ShapeFill branch
    /// moves them, fillers included, as cell offsets from the first one (+1 right, +8 down).
    /// </summary>
    static readonly string[] Footprints =
    {
        "0 1", "0 1 8 9", "0 1 2", "0", "0 1 2 8 9 10 16 17 18", "0 1 2 3", "0 8", "0 8 16", "0 8 16 24",
        "0 1 8 9", "0 1 8 16 9 17", "0 1 8 9", "0 1 2 8 9 10 16 17 18 24 25 26", "0 1 2 8 9 10",
        "0 1 2 8 9 10", "0 1 2 8 9 10", "0 1 2 8 9 10", "0 1 2 3 8 9 10 11 16 17 18 19",
        "0 1 2 3 8 9 10 11 16 17 18 19", "0 1 2 3 8 9 10 11 16 17 18 19", "0 1 2 3 8 9 10 11 16 17 18 19",
    };

    /// <summary>
    /// Slots start with Cell. Render spots a previewed slot by comparing its sprite with Preview by
    /// reference, so these must stay the same instances.
    /// </summary>
    public static readonly Sprite Cell = new Sprite { name = "cell" };
    public static readonly Sprite Preview = new Sprite { name = "preview" };
    /// <summary>
    /// Every shape block shows this sprite.
    /// </summary>
    static readonly Sprite Block = new Sprite { name = "block" };

    /// <summary>
    /// Each scene name maps to the method that builds it; the engine calls that method when the
    /// scene loads.
    /// </summary>
    public static void Register()
    {
        Engine.Scenes[First] = BuildStart;
        Engine.Scenes["MainGameScene2"] = BuildMain;
    }

    /// <summary>
    /// Every object gets a RectTransform. It is parented before SetActive, so an inactive object is
    /// created already in place under its parent.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name, typeof(RectTransform));
        if (parent != null)
            go.transform.SetParent(parent.transform);
        go.SetActive(active);
        return go;
    }

    static T Add<T>(string name, GameObject parent = null) where T : Component => Make(name, parent).AddComponent<T>();

    /// <summary>
    /// Both scenes get a GameBoard with sound and mute icons. Only the main scene gives it slots,
    /// and that is how Host tells the two screens apart.
    /// </summary>
    static GameBoard Board()
    {
        var board = Add<GameBoard>("GameBoard");
        board.soundImage = Make("SoundIcon", board.gameObject);
        board.muteImage = Make("MuteIcon", board.gameObject);
        return board;
    }

    static void BuildStart()
    {
        var sound = Add<SoundScript>("SoundScript");
        sound.clickSound = Add<AudioSource>("click", sound.gameObject);
        sound.dragSound = Add<AudioSource>("drag", sound.gameObject);
        sound.crashSound = Add<AudioSource>("crash", sound.gameObject);
        sound.gameOverSound = Add<AudioSource>("gameover", sound.gameObject);
        var start = Add<StartScript>("StartScript");
        start.clickPlay = Add<AudioSource>("click", start.gameObject);
        Add<ScreenManager>("ScreenManager");
        Board();
    }

    static void BuildMain()
    {
        var board = Board();
        // Leaves a 50-unit margin on each side. With the width 1080 that Boot sets, (1080 - 100) /
        // 8 = 122.5.
        float size = (Screen.width - 100) / 8f;
        board.slot = new Slot[64];
        board.isGridHasItem = new bool[64];
        var rects = new RectTransform[64];
        for (int i = 0; i < 64; i++)
        {
            // Each slot is named by its index, so the name ShapeFill passes to a crack coroutine
            // is the anchor cell's number as text.
            board.slot[i] = Add<Slot>(i.ToString(), board.gameObject);
            // Column i % 8 goes right and row i / 8 goes down from y 1600, matching +1 right and
            // +8 down. Example: cell 0 is centred at (111.25, 1538.75) and cell 63 at (968.75,
            // 681.25).
            board.slot[i].transform.position = new Vector3(50 + size * (i % 8 + .5f), 1600 - size * (i / 8 + .5f), 0);
            board.slot[i].gameObject.AddComponent<Image>().sprite = Cell;
            rects[i] = (RectTransform)board.slot[i].transform;
        }
        var trays = Make("Trays");
        trays.AddComponent<Animation>();
        var containers = Enumerable.Range(1, 3).Select(t => Make("Container" + t, trays)).ToArray();
        for (int t = 0; t < 3; t++)
            containers[t].transform.position = new Vector3(Screen.width * (t + 1) / 4f, 250, 0);
        board.container1 = containers[0];
        board.container2 = containers[1];
        board.container3 = containers[2];
        var adPanel = Make("AddPanel", active: false);
        // n counts from 0, so Footprints[0] becomes Shape1. The names must match the ShapeFill
        // branches exactly, since those branches dispatch on them.
        board.shapes = Footprints.Select((f, n) => Shape(n + 1, f, size, board.slot, rects, adPanel)).ToArray();
        board.anim1 = Add<Burst>("Burst1").gameObject;
        board.anim2 = Add<Burst>("Burst2").gameObject;
        board.anim1.SetActive(false);
        board.anim2.SetActive(false);

        var score = Add<ScoreScript>("Score");
        score.score = Add<Text>("ScoreText", score.gameObject);
        score.highScore = Add<Text>("HighScoreText", score.gameObject);
        Add<FindHeightWidth>("FindHeightWidth");
        var trayWatch = Add<containerScript>("ContainerScript");
        // animScript is private, so it is set by reflection. The AnimationScript sits on the Trays
        // object next to its Animation.
        typeof(containerScript).GetField("animScript", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(trayWatch, trays.AddComponent<AnimationScript>());

        var gameOver = Add<GameOverManager>("GameOverPanel");
        gameOver.gameOver = gameOver.gameObject;
        // The game-over panel shares the score screen's best-score Text rather than having its
        // own.
        gameOver.highScore = score.highScore;
        gameOver.scoreText = Add<Text>("FinalScore", gameOver.gameObject);
        gameOver.bestScore = Add<Text>("BestScore", gameOver.gameObject);
        gameOver.newImage = Make("New", gameOver.gameObject, false);
        gameOver.gameObject.SetActive(false);
        // The tray watcher and the game-over panel refer to the same object.
        trayWatch.gameOver = gameOver.gameObject;

        var pause = Add<PushPannelScript>("PausePanel");
        // The pause panel's two panel fields and the board's PushPanel all point at this one
        // object.
        pause.pushPanel = pause.mainPushPanel = board.PushPanel = pause.gameObject;
        pause.soundOn = board.soundImage;
        pause.soundOff = board.muteImage;
        pause.gameObject.SetActive(false);
    }

    /// <summary>A shape prefab: inactive, its blocks laid out at the cells they cover.</summary>
    static GameObject Shape(int n, string footprint, float size, Slot[] slots, RectTransform[] rects, GameObject adPanel)
    {
        var panel = Add<PanelScript>("Shape" + n);
        panel.slots = slots;
        panel.uiRect2 = rects;
        panel.img = Cell;
        panel.originalImg = Preview;
        panel.addPanel = adPanel;
        foreach (int offset in footprint.Split(' ').Select(int.Parse))
        {
            var block = Add<Image>("Block", panel.gameObject);
            block.sprite = Block;
            // Column offset % 8 times size to the right and row offset / 8 times size downward.
            // Example: offset 17 at size 122.5 gives (122.5, -245).
            block.transform.localPosition = new Vector3(offset % 8 * size, -(offset / 8) * size, 0);
            // ShapeFill reads this fitter from every block it moves, fillers included.
            block.gameObject.AddComponent<AspectRatioFitter>();
        }
        // Shapes are built inactive.
        panel.gameObject.SetActive(false);
        return panel.gameObject;
    }
}

/// <summary>A burst where a block breaks; it is gone when its effect ends, as its prefab's particles are.</summary>
public class Burst : MonoBehaviour
{
    void Awake()
    {
        // Half a second after it wakes, the burst removes its own object.
        Destroy(gameObject, 0.5f);
    }
}
