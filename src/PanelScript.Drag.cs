/*
 * Moves the dragged panel to follow the mouse, raised 150 units, and finds which of the 64 uiRect2
 * cells its first child sits over, storing that index in anchor before refreshing the shadow.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{
    public void OnDrag(PointerEventData eventData)
    {
        transform.position = new Vector3(Input.mousePosition.x, Input.mousePosition.y + 150, 0);
        for (int i = 0; i < 64; i++)
        {
            // The half-width of each cell's box is uiRect2[0]'s x position divided by 2.1, used
            // for both axes.
            if (transform.GetChild(0).transform.position.x >= uiRect2[i].transform.position.x - uiRect2[0].transform.position.x / 2.1 && transform.GetChild(0).transform.position.x < uiRect2[0].transform.position.x / 2.1 + uiRect2[i].transform.position.x
                && transform.GetChild(0).transform.position.y >= uiRect2[i].transform.position.y - uiRect2[0].transform.position.x / 2.1 && transform.GetChild(0).transform.position.y < uiRect2[i].transform.position.y + uiRect2[0].transform.position.x / 2.1)
            {
                anchor = i;
                ShapeShadow();
                // The first matching cell wins, so the clear below runs only when no cell matched.
                return;
            }
        }
        // 100 lies outside the 0 to 63 cell range and marks that no cell is under the panel.
        anchor = 100;
        ClearShadow();
        ShapeShadow();
    }
}
