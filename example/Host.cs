/*
 * Drives the game from text commands. Boot resets the engine, fixes the screen width and the
 * optional random seed, registers the scene builders and loads the first scene. Do passes each
 * command line to Act, which checks the line's shape, finds the object the command needs on the
 * current screen and calls that object's own handler through Click. Only a command Act accepts is
 * followed by about a second of frames and a Render of the board. A drag keeps the pressed piece
 * in the static held field across commands until a drop releases it, so the same piece can be
 * dragged several times before it is dropped.
 */
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Unity's part at run time: loads the first scene, turns a player's commands into the scripts'
/// own handlers as the event system and the buttons would, runs the frames, and shows the board.
/// </summary>
public static class Host
{
    /// <summary>
    /// Every unknown-command reply lists these in full. drag takes a tray T of 1 to 3 and a cell C
    /// of 0 to 63 or the word off; every other command is a single word.
    /// </summary>
    public const string Commands = "start, drag T C, drop, pause, resume, retry, mute, unmute, again, share, rate, quit";

    /// <summary>
    /// One event object is reused for every press, drag and release. The drag position travels
    /// through Input.mousePosition instead.
    /// </summary>
    static readonly PointerEventData pointer = new PointerEventData();
    /// <summary>
    /// The piece between its first drag and the next drop, or null. Boot and Drop clear it, and
    /// Drag sets it only when nothing is held, so at most one piece is held at a time.
    /// </summary>
    static PanelScript held;

    /// <summary>
    /// Must run before any command. The width is set before the first scene loads because BuildMain
    /// sizes the cells from it, and Register fills Engine.Scenes before LoadScene asks for a scene
    /// by name. With a seed, the same commands give the same random draws.
    /// </summary>
    public static void Boot(int? seed, string prefsFile)
    {
        Engine.Reset(prefsFile);
        // BuildMain turns this into the cell size: (1080 - 100) / 8 = 122.5 units.
        Screen.width = 1080;
        if (seed.HasValue)
            UnityEngine.Random.InitState(seed.Value);
        // A piece held in an earlier game must not carry over into this one.
        held = null;
        Scenes.Register();
        SceneManager.LoadScene(Scenes.First);
        // One run of frames, so the first scene is running before the first command arrives.
        Engine.Run(1);
    }

    /// <summary>A command, then about a second of frames, then the board.</summary>
    public static string Do(string line)
    {
        // Act returns null only when the command went through, so only then do frames run and the
        // board get shown. A refused command returns its one-line reason without advancing time.
        return Act(line) ?? Run();
    }

    static string Run()
    {
        Engine.Run(1);
        return Render();
    }

    /// <summary>Does one command; null when done, else the one line that says why not.</summary>
    public static string Act(string line)
    {
        // Repeated spaces are dropped, so "drag  2   17" still gives three words.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // drag needs exactly three words and every other command exactly one. An empty line gives
        // zero words and fails the first test before words[0] is read; "drop now" has two words
        // and is refused here.
        if (words.Length == 0 || words.Length != (words[0] == "drag" ? 3 : 1))
            return "unknown command: " + line + " (commands: " + Commands + ")";
        // The start scene also builds a GameBoard, but only BuildMain gives it slots, so inGame is
        // true only on the main game screen.
        var board = UnityEngine.Object.FindObjectOfType<GameBoard>();
        bool inGame = board != null && board.slot != null;
        switch (words[0])
        {
            case "start": return Click(UnityEngine.Object.FindObjectOfType<StartScript>(), s => s.StartButtonClick());
            case "drag": return inGame ? Drag(words[1], words[2]) : NotOnScreen;
            case "drop": return held == null ? "no piece is held" : Drop();
            // Outside the game Click gets null and reports the command as not on the screen.
            case "pause": return Click(inGame ? board : null, b => b.PushButtonClicked());
            case "resume": return Click(UnityEngine.Object.FindObjectOfType<PushPannelScript>(), p => p.OnPlayButtonClicked());
            case "retry": return Click(UnityEngine.Object.FindObjectOfType<PushPannelScript>(), p => p.OnRetryButtonClicked());
            // mute is accepted only while the sound icon is shown, and unmute only while the mute
            // icon is shown. Both go through the pause panel's script, which is reached from the
            // board's PushPanel field whether or not the panel is open.
            case "mute": return Click(inGame && board.soundImage.activeSelf ? board.PushPanel.GetComponent<PushPannelScript>() : null, p => p.OnSoundOnButtonClicked());
            case "unmute": return Click(inGame && board.muteImage.activeSelf ? board.PushPanel.GetComponent<PushPannelScript>() : null, p => p.OnSoundOffButtonClicked());
            case "again": return Click(UnityEngine.Object.FindObjectOfType<GameOverManager>(), g => g.PlayButton());
            case "share": return Click(UnityEngine.Object.FindObjectOfType<GameOverManager>(), g => g.Share());
            case "rate": return Click(UnityEngine.Object.FindObjectOfType<GameOverManager>(), g => g.RateUs());
        }
        // Reached when the word count is right but the first word names no command.
        return "unknown command: " + line + " (commands: " + Commands + ")";
    }

    const string NotOnScreen = "that is not on the screen now";

    /// <summary>
    /// A null target means the object the command needs is absent from the current screen. An
    /// exception from the handler goes to Engine.Fail and the command still counts as done, so Do
    /// goes on to run frames and render.
    /// </summary>
    static string Click<T>(T target, Action<T> press) where T : UnityEngine.Object
    {
        if (target == null)
            return NotOnScreen;
        try
        {
            press(target);
        }
        catch (Exception e)
        {
            Engine.Fail(e);
        }
        return null;
    }

    /// <summary>Presses tray T's piece and drags it until its first block is over the cell.</summary>
    static string Drag(string trayText, string cellText)
    {
        // tray must be 1, 2 or 3 to match the objects Container1 to Container3.
        if (!int.TryParse(trayText, out int tray) || tray < 1 || tray > 3)
            return "the tray is 1, 2 or 3";
        // With off, cell stays 0 and is never used, because the target becomes a point far off the
        // board.
        int cell = 0;
        if (cellText != "off" && (!int.TryParse(cellText, out cell) || cell < 0 || cell > 63))
            return "the cell is 0 to 63, or off";
        var container = GameObject.Find("Container" + tray).transform;
        // A tray's piece is its first child. A tray with no child, or whose piece is inactive or
        // has no blocks left, counts as empty.
        var piece = container.childCount > 0 ? container.GetChild(0).GetComponent<PanelScript>() : null;
        if (piece == null || !piece.gameObject.activeInHierarchy || piece.transform.childCount == 0)
            return "tray " + tray + " is empty";
        // Another piece is refused while one is held. Dragging the held piece again just moves it
        // further.
        if (held != null && held != piece)
            return "drop the piece you hold first";
        return Click(piece, p =>
        {
            // Only the first drag of a piece presses it and begins the drag; later drags of the
            // same piece go straight to OnDrag.
            if (held == null)
            {
                held = p;
                p.OnPointerDown(pointer);
                p.OnBeginDrag(pointer);
            }
            var target = cellText == "off" ? new Vector3(-1000, -1000, 0) : GameBoard.Instance.slot[cell].transform.position;
            // Aims the pointer so that the first block, not the piece's own origin, lands on the
            // target, by subtracting that block's offset from the origin. Example: a first block
            // 60 units right of the origin puts the aim point 60 units left of the cell's centre.
            var pointAt = target - (p.transform.GetChild(0).position - p.transform.position);
            // The piece is held 150 units above the pointer.
            Input.mousePosition = new Vector3(pointAt.x, pointAt.y - 150, 0);
            p.OnDrag(pointer);
        });
    }

    static string Drop()
    {
        // held is cleared before the handlers run, so even if they throw, the next drag starts
        // with a fresh press.
        var piece = held;
        held = null;
        return Click(piece, p =>
        {
            // Release first, then end of drag.
            p.OnPointerUp(pointer);
            p.OnEndDrag(pointer);
        });
    }

    /// <summary>The board (# taken, + preview, . free), the trays, the scores and the open panels.</summary>
    public static string Render()
    {
        // A board without slots means the start screen, where only the sound state and the start
        // command are shown.
        var board = GameBoard.Instance;
        if (board == null || board.slot == null)
            return "Start screen (sound " + (board != null && board.isMute ? "off" : "on") + "): type start";
        var text = new StringBuilder();
        // The 64 cells print as eight rows of eight, with a newline after every index ending in 7.
        // A taken cell shows # even if its slot also carries the preview sprite.
        for (int i = 0; i < 64; i++)
        {
            text.Append(board.isGridHasItem[i] ? '#' : board.slot[i].GetComponent<Image>().sprite == Scenes.Preview ? '+' : '.');
            if (i % 8 == 7)
                text.AppendLine();
        }
        // Each tray shows its piece's object name, such as Shape5, or - when it has no active
        // piece.
        var trays = new[] { board.container1, board.container2, board.container3 }.Select(c =>
            c.transform.childCount > 0 && c.transform.GetChild(0).gameObject.activeSelf ? c.transform.GetChild(0).name : "-");
        text.AppendLine("Trays: " + string.Join(" | ", trays));
        var score = UnityEngine.Object.FindObjectOfType<ScoreScript>();
        text.AppendLine($"Score {score.score.text}  Best {score.highScore.text}  Sound {(board.isMute ? "off" : "on")}");
        if (board.PushPanel.activeSelf)
            text.AppendLine("Pause panel open");
        var over = UnityEngine.Object.FindObjectOfType<GameOverManager>();
        // The game-over line is added only when a GameOverManager is found.
        if (over != null)
            text.AppendLine($"Game over: score {over.scoreText.text}, best {over.bestScore.text}" + (over.newImage.activeSelf ? ", NEW best" : ""));
        // Drops the newline left after the last line.
        return text.ToString().TrimEnd();
    }
}
