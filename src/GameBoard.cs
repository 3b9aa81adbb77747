/*
 * Holds the shared game state as a static singleton that other scripts read and write through
 * Instance: board slots, fill flags, containers, score, animation prefabs and the mute and
 * game-over flags. On start it reads the saved mute setting and shows either the sound icon or the
 * mute icon to match. The push button plays a click sound unless muted, then opens a panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;




public class GameBoard : MonoBehaviour
{
    public static GameBoard Instance;

    public GameObject PushPanel;

    public Slot[] slot;
    public string currentGOname;
    public Vector3 maxPos;
    public bool[] isGridHasItem;

    public float height;
    public float width;
    public int temp;
    public bool isMoved;

    public float aspectRatio;

    public GameObject[] shapes;

    public GameObject container1;
    public GameObject container2;
    public GameObject container3;

    public bool container1CanFix=true;
    public bool container2CanFix=true;
    public bool container3CanFix=true;

    public int score;

    public GameObject anim1;
    public GameObject anim2;

    public GameObject[] obj;

    public bool isMute;
    public bool isGameOver;

    public GameObject soundImage;
    public GameObject muteImage;

    void Awake()
    {
        // Set in Awake so that Start methods on other objects, which run after every Awake, can
        // reach the board through Instance.
        Instance = this;
    }



    void Start()
    {
        // GetInt returns 0 when the key was never saved, so a first run starts with sound on; any
        // nonzero value means muted.
        int Mut = PlayerPrefs.GetInt("Mute");
        if (Mut == 0)
        {
            isMute = false;
            muteImage.SetActive(false);
            soundImage.SetActive(true);
        }
        else
        {
            isMute = true;

            muteImage.SetActive(true);
            soundImage.SetActive(false);

        }

    }

    // Update is called once per frame
    void Update()
    {
    }

    public void PushButtonClicked()
    {
        if(isMute == false)
        {
            SoundScript.Instance.ClickSoundPlay();
        }
        PushPanel.SetActive(true);
    }
}
