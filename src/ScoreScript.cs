/*
 * Shows the running score and a high score that PlayerPrefs keeps as a string under "HighScore".
 * Awake writes "0" to that key on first run, UpdateScore adds to GameBoard's score, and
 * UpdateHighScore replaces the stored best only when it is beaten.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreScript : MonoBehaviour
{
    public Text highScore;
    public Text score;

    void Awake()
    {
        if(!PlayerPrefs.HasKey("HighScore"))
        {
            PlayerPrefs.SetString("HighScore", "0");
            highScore.text = "0";
        }
        else
        {
            highScore.text = PlayerPrefs.GetString("HighScore");
        }

        score.text = "0";

    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    //function to update score

    public void UpdateScore(int count)
    {
        GameBoard.Instance.score = GameBoard.Instance.score + count;
        score.text = GameBoard.Instance.score.ToString();        
    }

    public void UpdateHighScore(int finalScore)
    {
        string highScore_temp = PlayerPrefs.GetString("HighScore");
        int highScore_int = System.Convert.ToInt32(highScore_temp);
        // Strictly greater: with "120" stored, 150 saves "150" while 120 leaves it unchanged.
        if (finalScore >highScore_int)
        {
            string finalScore_temp = finalScore.ToString();
            
            PlayerPrefs.SetString("HighScore", finalScore_temp);
            highScore.text = finalScore_temp;
        }
    }
 
}
