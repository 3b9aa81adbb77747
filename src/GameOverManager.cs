/*
 * Runs the game-over screen and the restart from it, working only through the board state in
 * GameBoard.Instance. Each time the object is enabled, it marks the game as over, plays the
 * game-over sound unless muted, shows an interstitial and writes the final score. PlayButton
 * clears the board: it puts a randomly chosen animation on each filled slot out of 64, destroys
 * the slot children and the first piece in each of the three containers, resets the score and
 * hides the panel. Share and RateUs start coroutines that wait half a second after the click
 * sound, then open an Android share chooser or a store page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameOverManager : MonoBehaviour
{

    public Text scoreText;
    public Text bestScore;
    /// <summary>
    /// Its text is parsed as the best score to compare against, so it must hold only digits.
    /// </summary>
    public Text highScore;

    /// <summary>
    /// Shown when the final score reaches the parsed best and hidden again by each button handler.
    /// </summary>
    public GameObject newImage;

    public GameObject gameOver;

    /// <summary>
    /// Stays null until OnEnable has run, and PlayButton uses it to reset the shown score.
    /// </summary>
    ScoreScript sc;
    
    void Awake()
    {
     
    }

    // Start is called before the first frame update
    void Start()
    {
      
    }


    /// <summary>
    /// Unity calls OnEnable every time this object is activated, so the whole sequence runs again
    /// each time the game-over screen appears.
    /// </summary>
    void OnEnable()
    {
        // The catch branch repeats the same steps without the interstitial call, and without the
        // sound once isGameOver shows it has played, so an exception from the ad code still
        // leaves the score shown and isGameOver set.
        try
        {
            if (GameBoard.Instance.isMute == false)
            {
                SoundScript.Instance.GameOverSoundPlay();
            }
            GameBoard.Instance.isGameOver = true;
            GoogleMobileAdsDemoScript.Instance.ShowInterstitial();
            sc = FindObjectOfType<ScoreScript>();
            int x = GameBoard.Instance.score;
            // Convert.ToInt32 throws if the text is not a number, which sends control to the
            // catch branch, where the same call can throw again.
            int y = System.Convert.ToInt32(highScore.text);
            scoreText.text = x.ToString();

            // Worked case: score 120 against highScore text "100" gives 120 >= 100, so newImage
            // appears, and a tie such as 100 against "100" shows it as well.
            if (x >= y)
            {
                newImage.SetActive(true);
                bestScore.text = x.ToString();

            }
            else
            {
                bestScore.text = highScore.text;
            }
            bestScore.text = highScore.text;
            GameBoard.Instance.isGameOver = true;
        }
        catch
        {
            if (GameBoard.Instance.isMute == false && GameBoard.Instance.isGameOver == false)
            {
                SoundScript.Instance.GameOverSoundPlay();
            }
            GameBoard.Instance.isGameOver = true;
          
            sc = FindObjectOfType<ScoreScript>();
            int x = GameBoard.Instance.score;
            int y = System.Convert.ToInt32(highScore.text);
            scoreText.text = x.ToString();

            if (x >= y)
            {
                newImage.SetActive(true);
                bestScore.text = x.ToString();

            }
            else
            {
                bestScore.text = highScore.text;
            }
            bestScore.text = highScore.text;
            GameBoard.Instance.isGameOver = true;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Asks for the next interstitial first, and the catch branch repeats every later step without
    /// that request, so a failing ad call still resets the board.
    /// </summary>
    public void PlayButton()
    {
        try
        {
            GoogleMobileAdsDemoScript.Instance.RequestInterstitial();
            if (GameBoard.Instance.isMute == false)
            {
                SoundScript.Instance.ClickSoundPlay();
            }
            newImage.SetActive(false);
            // The bound is fixed at 64, so isGridHasItem and slot must each hold at least 64
            // entries.
            for(int i = 0; i < 64; i++)
            {
                if (GameBoard.Instance.isGridHasItem[i] == true)
                {
                    // The integer overload of Random.Range excludes its upper bound, so index is 0
                    // or 1 and each animation is picked with even odds.
                    int index = Random.Range(0, 2);
                    if(index == 0)
                    {
                        GameObject b1 = Instantiate(GameBoard.Instance.anim1);
                        // SetParent keeps the world position by default, so localPosition is
                        // zeroed afterwards to centre the animation on its slot.
                        b1.transform.SetParent(GameBoard.Instance.slot[i].transform);
                        b1.transform.localPosition = Vector3.zero;
                    }
                    else
                    {
                        GameObject b1 = Instantiate(GameBoard.Instance.anim2);
                        b1.transform.SetParent(GameBoard.Instance.slot[i].transform);
                        b1.transform.localPosition = Vector3.zero;
                    }
                   
                }
            }
            if (GameBoard.Instance.isMute == false)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            for (int i = 0; i < 64; i++)
            {
                if (GameBoard.Instance.isGridHasItem[i] == true)
                {
                    // The animation added above is the slot's last child at this point, so this
                    // switches on that instance, just after the crash sound starts.
                    GameBoard.Instance.slot[i].transform.GetChild(GameBoard.Instance.slot[i].transform.childCount - 1).gameObject.SetActive(true);
                }
            }
            // Clearing every flag leaves no slot counted as filled when the next game starts.
            for (int i = 0; i < 64; i++)
            {
                GameBoard.Instance.isGridHasItem[i] = false;
                // Destroy is deferred to the end of the frame, so childCount stays the same during
                // this loop and GetChild(j) reaches every child once.
                for (int j = 0; j < GameBoard.Instance.slot[i].transform.childCount; j++)
                {
                    Destroy(GameBoard.Instance.slot[i].transform.GetChild(j).gameObject);
                    
                }
            }
            // Only the first child of each container is destroyed, and the childCount checks skip
            // empty containers, where GetChild(0) would throw.
            if (GameBoard.Instance.container1.transform.childCount > 0)
                Destroy(GameBoard.Instance.container1.transform.GetChild(0).gameObject);
            if (GameBoard.Instance.container2.transform.childCount > 0)
                Destroy(GameBoard.Instance.container2.transform.GetChild(0).gameObject);
            if (GameBoard.Instance.container3.transform.childCount > 0)
                Destroy(GameBoard.Instance.container3.transform.GetChild(0).gameObject);

           
            // The score is reset both in the shared state and in the ScoreScript text, the latter
            // through sc, which OnEnable found.
            GameBoard.Instance.score = 0;
            sc.score.text = "0";
            
                
           

            // Clearing isGameOver before hiding the panel lets play resume while the board is
            // already empty.
            GameBoard.Instance.isGameOver = false;
            
            gameOver.SetActive(false);
        }
        catch
        {
            if (GameBoard.Instance.isMute == false)
            {
                SoundScript.Instance.ClickSoundPlay();
            }
            newImage.SetActive(false);
            for (int i = 0; i < 64; i++)
            {
                if (GameBoard.Instance.isGridHasItem[i] == true)
                {
                    int index = Random.Range(0, 2);
                    if (index == 0)
                    {
                        GameObject b1 = Instantiate(GameBoard.Instance.anim1);
                        b1.transform.SetParent(GameBoard.Instance.slot[i].transform);
                        b1.transform.localPosition = Vector3.zero;
                    }
                    else
                    {
                        GameObject b1 = Instantiate(GameBoard.Instance.anim2);
                        b1.transform.SetParent(GameBoard.Instance.slot[i].transform);
                        b1.transform.localPosition = Vector3.zero;
                    }

                }
            }
            if (GameBoard.Instance.isMute == false)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            for (int i = 0; i < 64; i++)
            {
                if (GameBoard.Instance.isGridHasItem[i] == true)
                {
                    GameBoard.Instance.slot[i].transform.GetChild(GameBoard.Instance.slot[i].transform.childCount - 1).gameObject.SetActive(true);
                }
            }
            for (int i = 0; i < 64; i++)
            {
                GameBoard.Instance.isGridHasItem[i] = false;
                for (int j = 0; j < GameBoard.Instance.slot[i].transform.childCount; j++)
                {
                    Destroy(GameBoard.Instance.slot[i].transform.GetChild(j).gameObject);
                }
            }
            if (GameBoard.Instance.container1.transform.childCount > 0)
                Destroy(GameBoard.Instance.container1.transform.GetChild(0).gameObject);
            if (GameBoard.Instance.container2.transform.childCount > 0)
                Destroy(GameBoard.Instance.container2.transform.GetChild(0).gameObject);
            if (GameBoard.Instance.container3.transform.childCount > 0)
                Destroy(GameBoard.Instance.container3.transform.GetChild(0).gameObject);


            GameBoard.Instance.score = 0;
            sc.score.text = "0";




            GameBoard.Instance.isGameOver = false;

            gameOver.SetActive(false);
        }
    }

    /// <summary>
    /// Builds an ACTION_SEND intent with a plain-text extra, wraps it in a chooser titled "Share"
    /// and starts it from Unity's current activity. The AndroidJava classes work only in the
    /// Android runtime.
    /// </summary>
    public IEnumerator ShareButton()
    {
        if (GameBoard.Instance.isMute == false)
        {
            SoundScript.Instance.ClickSoundPlay();
        }
        yield return new WaitForSeconds(.5f);
        newImage.SetActive(false);
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject intent = new AndroidJavaObject("android.content.Intent");
        // setAction, putExtra and setType each return the intent itself, so the returned object is
        // discarded and only the change to intent matters.
        intent.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intent.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), "https://play.google.com/store/apps/details?id=YOUR_APP_ID&hl=en");
        intent.Call<AndroidJavaObject>("setType", "text/plain");
        AndroidJavaObject currentActivity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject chooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intent, "Share");
        currentActivity.Call("startActivity", chooser);
    }

    /// <summary>
    /// Uses the same mute check and half-second wait as ShareButton, then hands the store address
    /// to Application.OpenURL.
    /// </summary>
    public IEnumerator RateUsButton()
    {
       
        if (GameBoard.Instance.isMute == false)
        {
            SoundScript.Instance.ClickSoundPlay();
        }
        yield return new WaitForSeconds(.5f);
        newImage.SetActive(false);
        Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID&hl=en");
    }
    /// <summary>
    /// Calling an IEnumerator method directly only creates the iterator without running it, so
    /// these void wrappers pass it to StartCoroutine. The coroutine stops if this object is
    /// disabled before the wait ends.
    /// </summary>
    public void RateUs()
    {
        StartCoroutine(RateUsButton());
    }

    public void Share()
    {
        StartCoroutine(ShareButton());
    }

}
