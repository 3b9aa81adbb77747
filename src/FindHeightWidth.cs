using UnityEngine;

public class FindHeightWidth : MonoBehaviour
{
    public RectTransform obj;
    // Start is called before the first frame update
    void Start()
    {
        // Both fields come from Screen.width, so the board is kept square with a 100 pixel margin,
        // e.g. a 1080 wide screen gives 980 by 980.
        GameBoard.Instance.height = Screen.width - 100;
        GameBoard.Instance.width = Screen.width - 100;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
