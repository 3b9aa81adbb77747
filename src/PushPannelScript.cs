/*
 * Drives a pause panel over the board through the shared GameBoard and SoundScript singletons.
 * Enabling it plays a click and shows the main panel unless the game is over. Retry spawns one of
 * two effects in each occupied cell of the 64-cell grid and plays a crash if any cell was filled.
 * It then clears the grid flags, the slot children and the first piece in each of the three
 * containers before hiding the panel. The sound buttons swap icons and store the choice under
 * "Mute", 1 for muted and 0 for sound.
 */
using UnityEngine;

public class PushPannelScript : MonoBehaviour
{
    /// <summary>
    /// soundOn and soundOff are the two toggle icons; the sound handlers keep exactly one of them
    /// active.
    /// </summary>
    public GameObject soundOn, soundOff, pushPanel, mainPushPanel;
    private containerScript cs;
    
    void Awake()
    {
        
    }

    void Start()
    {
        
    }


    void OnEnable()
    {
        if(GameBoard.Instance.isGameOver)
        {
            mainPushPanel.SetActive(false);
        }
        
        if (GameBoard.Instance.isMute == false)
        {
            SoundScript.Instance.ClickSoundPlay();
        }

        // The main panel is visible only while the game is still running.
        if(GameBoard.Instance.isGameOver)
        {
            mainPushPanel.SetActive(false);
        }
        else
        {
            mainPushPanel.SetActive(true);
        }


    }


    void Update()
    {
        
    }

    public void OnRetryButtonClicked()
    {       
        bool isItemPlaced = false;
        int loop;

        if (GameBoard.Instance.isMute == false)
        {
            SoundScript.Instance.ClickSoundPlay();
        }


        // Each occupied cell gets a coin flip: Random.Range(0, 2) with int bounds returns 0 or 1,
        // choosing anim1 or anim2.
        for (loop = 0; loop < 64; loop++)
        {
            if (GameBoard.Instance.isGridHasItem[loop])
            {
                
                int randNo = Random.Range(0, 2);
                if (randNo == 0)
                {
                    GameObject anim = Instantiate(GameBoard.Instance.anim1);
                    anim.transform.SetParent(GameBoard.Instance.slot[loop].transform);
                    anim.transform.localPosition = Vector3.zero;
                }
                else
                {
                    GameObject anim = Instantiate(GameBoard.Instance.anim2);
                    anim.transform.SetParent(GameBoard.Instance.slot[loop].transform);
                    anim.transform.localPosition = Vector3.zero;

                }                
            }
        }


        for (loop = 0; loop < 64; loop++)
        {
            if (GameBoard.Instance.isGridHasItem[loop])
            {
                isItemPlaced = true;
            }
        }

        if (isItemPlaced && GameBoard.Instance.isMute == false)
        {
            SoundScript.Instance.CrashSoundPlay();
        }


        // SetParent puts the new effect last among the slot's children, so the last child here is
        // the effect just spawned.
        for (loop = 0; loop <64; loop++)
        {
            if (GameBoard.Instance.isGridHasItem[loop])
                GameBoard.Instance.slot[loop].transform.GetChild(GameBoard.Instance.slot[loop].transform.childCount - 1).gameObject.SetActive(true);
        }


        for (loop = 0; loop < 64; loop++)
        {
            GameBoard.Instance.isGridHasItem[loop] = false;
            // Destroy takes effect at the end of the frame, so childCount stays the same during
            // this loop and every index stays valid.
            for (int childToDelete = 0; childToDelete < GameBoard.Instance.slot[loop].transform.childCount; childToDelete++)
            { Destroy(GameBoard.Instance.slot[loop].transform.GetChild(childToDelete).gameObject); }
        }


        // Only the first child of each container is removed.
        if (GameBoard.Instance.container1.transform.childCount > 0)
        {
            Destroy( GameBoard.Instance.container1.transform.GetChild(0).gameObject);
        }

        if (GameBoard.Instance.container2.transform.childCount > 0)
        {
            Destroy(GameBoard.Instance.container2.transform.GetChild(0).gameObject);
        }


        if (GameBoard.Instance.container3.transform.childCount > 0)
        {
           
            Destroy(GameBoard.Instance.container3.transform.GetChild(0).gameObject);
        }


        mainPushPanel.SetActive(false);

    }

    public void OnPlayButtonClicked()
    {
        if (GameBoard.Instance.isMute == false)
        {
            SoundScript.Instance.ClickSoundPlay();
        }      

        mainPushPanel.SetActive(false);
    }

    /// <summary>
    /// Muting happens after the click, so this press is still heard; OnSoundOffButtonClicked plays
    /// nothing because isMute is still true when it runs.
    /// </summary>
    public void OnSoundOnButtonClicked()
    {
        if (GameBoard.Instance.isMute == false)
        {
            SoundScript.Instance.ClickSoundPlay();
        }

        PlayerPrefs.SetInt("Mute", 1);
        GameBoard.Instance.isMute = true;
        soundOn.SetActive(false);
        soundOff.SetActive(true);   
        
    }

    public void OnSoundOffButtonClicked()
    {
        PlayerPrefs.SetInt("Mute", 0);
        GameBoard.Instance.isMute = false;
        soundOff.SetActive(false);
        soundOn.SetActive(true);
    }
}
