/*
 * Sends the panel back to its stored position fixPos and shrinks its scale.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerUpHandler, IPointerDownHandler
{
    public void GoToIntialPosition()
    {
        transform.position = fixPos;
        // Subtracts 0.5 from x and y on every call, so 1.5 becomes 1.0; z is set to zero.
        transform.localScale = new Vector3(transform.localScale.x - .5f, transform.localScale.y - 0.5f, 0);
    }
}
