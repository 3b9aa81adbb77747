using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{

    /// <summary>
    /// Repaints the drag preview from scratch on every call. temp is read as the anchor cell on the
    /// 8×8 board, indexed row by row, so row = temp / 8 and column = temp % 8. Each shape has an
    /// allowed range of anchors that keeps every offset it touches inside the 64 slots and inside
    /// the anchor's row or rows. An offset of +1 is one column right, +8 is one row down. The
    /// preview is drawn only when every covered cell is free, so an occupied cell leaves no outline
    /// at all rather than a partial one.
    /// </summary>
    public void ShapeShadow()
    {
        // Every slot goes back to img first, so no cell from the previous anchor stays highlighted
        // when the piece moves.
        for (int i = 0; i < 64; i++)
            GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;

        if (transform.name == "Shape1") // 2 blocks horizontal
        {
            // Column 7 (cells 7, 15, ..., 63) is left out because temp + 1 would wrap to the first
            // cell of the next row. For example, 7 + 1 = 8 is row 1, column 0.
            if (temp >= 0 && temp <= 6 || temp >= 8 && temp <= 14 || temp >= 16 && temp <= 22 ||
                temp >= 24 && temp <= 30 || temp >= 32 && temp <= 38 || temp >= 40 && temp <= 46 ||
                temp >= 48 && temp <= 54 || temp >= 56 && temp <= 62)
            {
                ClearShadow();
                // All cells are tested before any is painted, so a piece that overlaps an occupied
                // cell shows no preview.
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape2") // 4 blocks square
        {
            // Column 7 is excluded so +1 and +9 stay in the next column, and row 7 is excluded so
            // +8 and +9 stay below 64. The last allowed anchor, 54, covers 54, 55, 62 and 63.
            if (temp >= 0 && temp <= 6 || temp >= 8 && temp <= 14 || temp >= 16 && temp <= 22 ||
                temp >= 24 && temp <= 30 || temp >= 32 && temp <= 38 || temp >= 40 && temp <= 46 ||
                temp >= 48 && temp <= 54)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 8] && !GameBoard.Instance.isGridHasItem[temp + 9])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 9].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape3") // 3 blocks horizontal
        {
            // Columns 6 and 7 are excluded so temp + 2 stays in the same row. For example, anchor
            // 5 covers 5, 6 and 7.
            if (temp >= 0 && temp <= 5 || temp >= 8 && temp <= 13 || temp >= 16 && temp <= 21 ||
                temp >= 24 && temp <= 29 || temp >= 32 && temp <= 37 || temp >= 40 && temp <= 45 ||
                temp >= 48 && temp <= 53 || temp >= 56 && temp <= 61)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                ClearShadow();
        }

        else if (transform.name == "Shape4") // 1 block 
        {
            // Every index from 0 to 63 is accepted, because a single cell has no neighbour that
            // could leave the board.
            if (temp >= 0 && temp <= 7 || temp >= 8 && temp <= 15 || temp >= 16 && temp <= 23 ||
                temp >= 24 && temp <= 31 || temp >= 32 && temp <= 39 || temp >= 40 && temp <= 47 ||
                temp >= 48 && temp <= 55 || temp >= 56 && temp <= 63)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape5") // 9 blocks square
        {
            // For a 3×3 block the anchor must sit in columns 0–5 and rows 0–5. The last allowed
            // anchor, 45, reaches 45 + 18 = 63, the final slot.
            if (temp >= 0 && temp <= 5 || temp >= 8 && temp <= 13 || temp >= 16 && temp <= 21 ||
                temp >= 24 && temp <= 29 || temp >= 32 && temp <= 37 || temp >= 40 && temp <= 45)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2] && !GameBoard.Instance.isGridHasItem[temp + 8] &&
                    !GameBoard.Instance.isGridHasItem[temp + 9] && !GameBoard.Instance.isGridHasItem[temp + 10] &&
                    !GameBoard.Instance.isGridHasItem[temp + 16] && !GameBoard.Instance.isGridHasItem[temp + 17] &&
                    !GameBoard.Instance.isGridHasItem[temp + 18])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 9].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 10].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 17].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 18].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)                
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape6") // 4 blocks horizontal
        {
            // The allowed anchors are columns 0–4, so temp + 3 stays in the anchor's row. For
            // anchor 4, +3 reaches 7.
            if (temp >= 0 && temp <= 4 || temp >= 8 && temp <= 12 || temp >= 16 && temp <= 20 ||
                temp >= 24 && temp <= 28 || temp >= 32 && temp <= 36 || temp >= 40 && temp <= 44 ||
                temp >= 48 && temp <= 52 || temp >= 56 && temp <= 60)
            {
                // Painting happens only after all four cells are confirmed free.
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2] && !GameBoard.Instance.isGridHasItem[temp + 3])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 3].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape7") // 2 blocks vertical
        {
            // Row 7 (56–63) is excluded so temp + 8 stays below 64. Any column is allowed, since
            // the piece never moves sideways.
            if (temp >= 0 && temp <= 7 || temp >= 8 && temp <= 15 || temp >= 16 && temp <= 23 ||
                temp >= 24 && temp <= 31 || temp >= 32 && temp <= 39 || temp >= 40 && temp <= 47 ||
                temp >= 48 && temp <= 55)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 8])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape8") // 3 blocks vertical
        {
            // Rows 6 and 7 are excluded so temp + 16 stays on the board. Anchor 47 reaches 63.
            if (temp >= 0 && temp <= 7 || temp >= 8 && temp <= 15 || temp >= 16 && temp <= 23 ||
                temp >= 24 && temp <= 31 || temp >= 32 && temp <= 39 || temp >= 40 && temp <= 47)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 8] &&
                    !GameBoard.Instance.isGridHasItem[temp + 16])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 16].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape9") // 4 blocks vertical
        {
            // Only rows 0–4 are allowed so temp + 24 stays on the board. Anchor 39 reaches 63.
            if (temp >= 0 && temp <= 7 || temp >= 8 && temp <= 15 || temp >= 16 && temp <= 23 ||
                temp >= 24 && temp <= 31 || temp >= 32 && temp <= 39)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 8] &&
                    !GameBoard.Instance.isGridHasItem[temp + 16] && !GameBoard.Instance.isGridHasItem[temp + 24])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 24].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape10") // L - shape
        {
            // The anchor is the corner cell, with one cell to its right (+1) and one below (+8).
            // It therefore needs column ≤ 6 and row ≤ 6.
            if (temp >= 0 && temp <= 6 || temp >= 8 && temp <= 14 || temp >= 16 && temp <= 22 ||
                temp >= 24 && temp <= 30 || temp >= 32 && temp <= 38 || temp >= 40 && temp <= 46 ||
                temp >= 48 && temp <= 54)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 8])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape11") // vertical L - shape with 1 block to the right at the top
        {
            // The covered cells run down from the anchor (+8, +16) and one to the right (+1), so
            // the anchor needs column ≤ 6 and row ≤ 5. Anchor 46 reaches 62.
            if (temp >= 0 && temp <= 6 || temp >= 8 && temp <= 14 || temp >= 16 && temp <= 22 ||
                temp >= 24 && temp <= 30 || temp >= 32 && temp <= 38 || temp >= 40 && temp <= 46)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 8] &&
                    !GameBoard.Instance.isGridHasItem[temp + 1] && !GameBoard.Instance.isGridHasItem[temp + 16])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 16].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape12") // L-shape on his side 
        {
            // Covers the anchor, the cell to its right, and the cell under that right cell (+9).
            // Anchor 54 reaches 63.
            if (temp >= 0 && temp <= 6 || temp >= 8 && temp <= 14 || temp >= 16 && temp <= 22 ||
                temp >= 24 && temp <= 30 || temp >= 32 && temp <= 38 || temp >= 40 && temp <= 46 ||
                temp >= 48 && temp <= 54)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 9])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 9].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape13") // L-shape laying flat
        {
            // Covers three cells across the top row and three down the anchor's column, reaching
            // +24. The anchor is limited to columns 0–5 and rows 0–4. Anchor 37 reaches 61.
            if (temp >= 0 && temp <= 5 || temp >= 8 && temp <= 13 || temp >= 16 && temp <= 21 ||
                temp >= 24 && temp <= 29 || temp >= 32 && temp <= 37)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2] && !GameBoard.Instance.isGridHasItem[temp + 8] &&
                    !GameBoard.Instance.isGridHasItem[temp + 16] && !GameBoard.Instance.isGridHasItem[temp + 24])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 24].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape14") // reverse L shape laying flat
        {
            if (temp >= 0 && temp <= 5 || temp >= 8 && temp <= 13 || temp >= 16 && temp <= 21 ||
                temp >= 24 && temp <= 29 || temp >= 32 && temp <= 37 || temp >= 40 && temp <= 45 ||
                temp >= 48 && temp <= 53)
                {
                // This branch resets every slot to img directly rather than calling ClearShadow.
                // The painting below covers the three top cells and the cell under the anchor.
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2] && !GameBoard.Instance.isGridHasItem[temp + 8])
                {
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape15") // T - shape pointing up
        {
            // The range allows +10 with column ≤ 5 and row ≤ 6. Anchor 53 reaches 63.
            if (temp >= 0 && temp <= 5 || temp >= 8 && temp <= 13 || temp >= 16 && temp <= 21 ||
                temp >= 24 && temp <= 29 || temp >= 32 && temp <= 37 || temp >= 40 && temp <= 45 ||
                temp >= 48 && temp <= 53)
            {
                ClearShadow();
                // The anchor cell itself is not part of this shape. Only the middle top cell (+1)
                // and the three cells of the next row (+8, +9, +10) are checked and painted.
                if (!GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 8] && !GameBoard.Instance.isGridHasItem[temp + 9] &&
                    !GameBoard.Instance.isGridHasItem[temp + 10])
                {
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 9].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 10].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape16") // T - shape
        {
            if (temp >= 0 && temp <= 5 || temp >= 8 && temp <= 13 || temp >= 16 && temp <= 21 ||
                temp >= 24 && temp <= 29 || temp >= 32 && temp <= 37 || temp >= 40 && temp <= 45 ||
                temp >= 48 && temp <= 53)
            {
                ClearShadow();
                // Covers three cells across (+0, +1, +2) and the cell under the middle one (+9).
                if (!GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2] && !GameBoard.Instance.isGridHasItem[temp + 9] &&
                    !GameBoard.Instance.isGridHasItem[temp])
                {
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 9].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape17") // 3 blocks horizontal with 1 block below the right end
        {
           if (temp >= 0 && temp <= 5 || temp >= 8 && temp <= 13 || temp >= 16 && temp <= 21 ||
                temp >= 24 && temp <= 29 || temp >= 32 && temp <= 37 || temp >= 40 && temp <= 45 ||
                temp >= 48 && temp <= 53)
            {
                ClearShadow();
                // Covers three cells across and the cell under the right end (+10). Anchor 53
                // reaches 63.
                if (!GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2] && !GameBoard.Instance.isGridHasItem[temp + 10] &&
                    !GameBoard.Instance.isGridHasItem[temp])
                {
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 10].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape18") // horizontal L shape with 1 block below
        {
            // Four cells across need column ≤ 4, and the two cells down the anchor column (+8,
            // +16) need row ≤ 5. Anchor 44 reaches 47 and 60.
            if (temp >= 0 && temp <= 4 || temp >= 8 && temp <= 12 || temp >= 16 && temp <= 20 ||
                temp >= 24 && temp <= 28 || temp >= 32 && temp <= 36 || temp >= 40 && temp <= 44)
            {
                ClearShadow();
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2] && !GameBoard.Instance.isGridHasItem[temp + 3] &&
                    !GameBoard.Instance.isGridHasItem[temp + 8] && !GameBoard.Instance.isGridHasItem[temp + 16])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 3].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    // The order in which cells are painted does not matter. All of them get the
                    // same sprite.
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape19") // upside down L shape with 1 block upwards
        {
            if (temp >= 0 && temp <= 4 || temp >= 8 && temp <= 12 || temp >= 16 && temp <= 20 ||
                temp >= 24 && temp <= 28 || temp >= 32 && temp <= 36 || temp >= 40 && temp <= 44)
            {
                ClearShadow();
                // The column hangs from the right end of the top row (+3, +11, +19). Anchor 44
                // reaches 44 + 19 = 63.
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 1] &&
                    !GameBoard.Instance.isGridHasItem[temp + 2] && !GameBoard.Instance.isGridHasItem[temp + 3] &&
                    !GameBoard.Instance.isGridHasItem[temp + 11] && !GameBoard.Instance.isGridHasItem[temp + 19])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 3].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 11].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 19].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape20") // L shape with 1 block upwards
        {
            if (temp >= 0 && temp <= 4 || temp >= 8 && temp <= 12 || temp >= 16 && temp <= 20 ||
                temp >= 24 && temp <= 28 || temp >= 32 && temp <= 36 || temp >= 40 && temp <= 44)
            {
                ClearShadow();
                // Covers a column down from the anchor (+8, +16) and then three more cells along
                // the bottom row (+17, +18, +19). The anchor is the top-left of a 4-wide, 3-tall
                // area.
                if (!GameBoard.Instance.isGridHasItem[temp] && !GameBoard.Instance.isGridHasItem[temp + 17] &&
                    !GameBoard.Instance.isGridHasItem[temp + 18] && !GameBoard.Instance.isGridHasItem[temp + 19] &&
                    !GameBoard.Instance.isGridHasItem[temp + 8] && !GameBoard.Instance.isGridHasItem[temp + 16])
                {
                    GameBoard.Instance.slot[temp].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 17].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 18].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 19].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape21") // L shape with 1 block upwards
        {
            if (temp >= 0 && temp <= 4 || temp >= 8 && temp <= 12 || temp >= 16 && temp <= 20 ||
                temp >= 24 && temp <= 28 || temp >= 32 && temp <= 36 || temp >= 40 && temp <= 44)
            {
                ClearShadow();
                // The anchor cell is not covered. The shape is the right column (+3, +11) and the
                // full bottom row of the 4×3 area (+16 to +19). It uses the same anchor range as
                // the other 4-wide, 3-tall pieces.
                if (!GameBoard.Instance.isGridHasItem[temp + 3] &&
                    !GameBoard.Instance.isGridHasItem[temp + 11] && !GameBoard.Instance.isGridHasItem[temp + 16] &&
                    !GameBoard.Instance.isGridHasItem[temp + 17] && !GameBoard.Instance.isGridHasItem[temp + 18] &&
                    !GameBoard.Instance.isGridHasItem[temp + 19])
                {
                    GameBoard.Instance.slot[temp + 3].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 11].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 17].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 18].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[temp + 19].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }
    }
}
