/*
 * Keeps one persistent player of four clips as a lazily created singleton.
 */
using UnityEngine;

public class SoundScript : MonoBehaviour
{
    private static SoundScript instance;
    public AudioSource clickSound, dragSound, crashSound, gameOverSound;


    public static SoundScript Instance
    {
        get
        {
            if (instance == null)
            {
                // AddComponent runs Awake at once, which sets instance before the return below.
                GameObject sObj = new GameObject("SoundScript");
                sObj.AddComponent<SoundScript>();
            }
            return instance;
        }
    }

    void Awake()
    {

        // The first instance survives scene loads; any later copy, such as one in a reloaded
        // scene, destroys itself.
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }

    }

    public void ClickSoundPlay()
    {
        clickSound.Play();
    }

    public void DragSoundPlay()
    {
        dragSound.Play();
    }

    public void CrashSoundPlay()
    {
        crashSound.Play();
    }

    public void GameOverSoundPlay()
    {
        gameOverSound.Play();
    }
}
