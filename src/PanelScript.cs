using UnityEngine;
using UnityEngine.EventSystems;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{
    public RectTransform uiRect1;
    public GameObject addPanel;
    public RectTransform[] uiRect2;
    public Slot[] slots;
    public Sprite originalImg;

    Vector3 fixPos;
    private int anchor;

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

    // Unity calls OnPointerUp on every release and OnEndDrag only after a drag, so the drop is
    // handled on release.
    public void OnEndDrag(PointerEventData eventData)
    {
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // The tray position is kept for GoToIntialPosition, which also takes back this enlargement.
        fixPos = transform.position;
        transform.localScale = new Vector3(transform.localScale.x + .5f, transform.localScale.y + .5f, transform.localScale.z);
        // Off the board until OnDrag finds a cell, so a release without a drag sends it back.
        anchor = 100;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        ShapeFill();
        cs.GameOver();
    }
}
