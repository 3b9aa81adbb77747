using UnityEngine;
using UnityEngine.EventSystems;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{
    public RectTransform uiRect1;
    public GameObject addPanel;
    public RectTransform[] uiRect2;
    public Slot[] slots;
    public Sprite img;
    public Sprite originalImg;

    Vector3 fixPos;
    private int temp;

    containerScript cs;
    ScoreScript sc;

    void Start()
    {
        // FindObjectOfType returns the first active instance it finds, or null when none exists,
        // so sc and cs depend on one manager of each type being in the scene.
        sc = FindObjectOfType<ScoreScript>();
        cs = FindObjectOfType<containerScript>();

        // addPanel must be assigned in the Inspector.
        addPanel.SetActive(true);
    }

    void Update()
    {
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
    }
}
