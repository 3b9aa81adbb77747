/*
 * Start screen that sets the "Mute" preference to 0 on first launch. On the start button it plays
 * a click unless muted and loads MainGameScene2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StartScript : MonoBehaviour
{
    public AudioSource clickPlay;

    // Use this for initialization
    void Start()
    { 
        if (!PlayerPrefs.HasKey("Mute"))
        {
            GameBoard.Instance.isMute = false;
            PlayerPrefs.SetInt("Mute", 0);
        }
         
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void StartButtonClick()
    {
        // Reads the stored preference rather than GameBoard's flag.
        int muteVal = PlayerPrefs.GetInt("Mute");
        if (muteVal == 0)
        {
            clickPlay.Play();
        }
        SceneManager.LoadScene("MainGameScene2");
    }
}
