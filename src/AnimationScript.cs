using UnityEngine;

/// <summary>
/// Plays the tray animation of the object it sits on; containerScript calls it once per refill.
/// </summary>
public class AnimationScript : MonoBehaviour
{
    public void PlayAnimation()
    {
        GetComponent<Animation>().Play();
    }
}
