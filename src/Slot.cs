using UnityEngine;

/// <summary>
/// One cell of the 8x8 board. Its Image shows the cell or the drag preview, and a placed block
/// becomes its child.
/// </summary>
public class Slot : MonoBehaviour
{
}
