/*
 * Paints a placement preview on the 64-slot board for this panel's piece by switching each slot's
 * child Image sprite between img, the plain look, and originalImg, the outline look. ShapeShadow
 * first resets every slot to img. It then picks a branch by comparing transform.name with Shape1
 * through Shape21. Each branch tests anchor against hard-coded ranges, reads
 * GameBoard.Instance.isGridHasItem for the cells the piece would cover, and writes originalImg
 * into those slots only when all of them are free. The method only reads anchor, so it has to be
 * set beforehand. The slot and isGridHasItem arrays are indexed by the same cell number.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{

    /// <summary>
    /// Repaints the drag preview from scratch on every call. anchor is the cell under the piece's
    /// first block on the 8×8 board; row = anchor / 8 and column = anchor % 8. Each shape has an
    /// allowed range of anchors that keeps every offset it touches inside the 64 slots and inside
    /// the anchor's row or rows. An offset of +1 is one column right, +8 is one row down. The
    /// preview is drawn only when every covered cell is free, so an occupied cell leaves no outline
    /// at all rather than a partial one.
    /// </summary>
    public void ShapeShadow()
    {
        // Resetting all 64 slots first means a preview from an earlier call, at another anchor or
        // for another piece, never lingers. Each branch below then only has to add outline cells.
        // The child Image is looked up again for every slot on every call.
        for (int i = 0; i < 64; i++)
            GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;

        // Names are compared exactly, so a panel whose name matches none of Shape1 to Shape21 gets
        // only the reset above and shows no preview.
        if (transform.name == "Shape1") // 2 blocks horizontal
        {
            // Column 7 (cells 7, 15, ..., 63) is left out because anchor + 1 would wrap to the first
            // cell of the next row. For example, 7 + 1 = 8 is row 1, column 0.
            if (anchor >= 0 && anchor <= 6 || anchor >= 8 && anchor <= 14 || anchor >= 16 && anchor <= 22 ||
                anchor >= 24 && anchor <= 30 || anchor >= 32 && anchor <= 38 || anchor >= 40 && anchor <= 46 ||
                anchor >= 48 && anchor <= 54 || anchor >= 56 && anchor <= 62)
            {
                // Each in-range branch except Shape14 calls ClearShadow before its free-cell test,
                // so it runs whether or not an outline is drawn.
                ClearShadow();
                // Both cells must be free. Because && short-circuits, the second cell is not read
                // once the first is taken. Example: anchor 14 checks 14 and 15, both in row 1.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1])
                {
                    // originalImg marks a cell as part of the preview, while img, set by the
                    // reset, is the plain look.
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape2") // 4 blocks square
        {
            // The square covers offsets 0, 1, 8 and 9, so the anchor must avoid column 7 and row
            // 7, leaving columns 0–6 of rows 0–6. Anchor 54 (row 6, column 6) reaches 54 + 9 = 63,
            // the last cell.
            if (anchor >= 0 && anchor <= 6 || anchor >= 8 && anchor <= 14 || anchor >= 16 && anchor <= 22 ||
                anchor >= 24 && anchor <= 30 || anchor >= 32 && anchor <= 38 || anchor >= 40 && anchor <= 46 ||
                anchor >= 48 && anchor <= 54)
            {
                ClearShadow();
                // All four cells are tested before any is painted, which keeps the preview
                // all-or-nothing. Example: anchor 0 tests 0, 1, 8 and 9.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 8] && !GameBoard.Instance.isGridHasItem[anchor + 9])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    // anchor + 8 and anchor + 9 are the same two columns as the top pair, one row
                    // further down.
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 9].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape3") // 3 blocks horizontal
        {
            // Columns 6 and 7 are excluded so anchor + 2 stays in the same row. For example, anchor
            // 5 covers 5, 6 and 7.
            if (anchor >= 0 && anchor <= 5 || anchor >= 8 && anchor <= 13 || anchor >= 16 && anchor <= 21 ||
                anchor >= 24 && anchor <= 29 || anchor >= 32 && anchor <= 37 || anchor >= 40 && anchor <= 45 ||
                anchor >= 48 && anchor <= 53 || anchor >= 56 && anchor <= 61)
            {
                // Unlike most branches, an out-of-range anchor for this shape calls ClearShadow
                // rather than repeating the 64-slot loop.
                ClearShadow();
                // Example: anchor 13 (row 1, column 5) checks 13, 14 and 15. Anchor 14 is refused
                // by the range test because 14 + 2 = 16 would start row 2.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                ClearShadow();
        }

        else if (transform.name == "Shape4") // 1 block 
        {
            // The eight ranges join into 0–63, so the single block fits in every cell. Only an
            // anchor below 0 or above 63 reaches the else.
            if (anchor >= 0 && anchor <= 7 || anchor >= 8 && anchor <= 15 || anchor >= 16 && anchor <= 23 ||
                anchor >= 24 && anchor <= 31 || anchor >= 32 && anchor <= 39 || anchor >= 40 && anchor <= 47 ||
                anchor >= 48 && anchor <= 55 || anchor >= 56 && anchor <= 63)
            {
                ClearShadow();
                // With one cell there is one test, so the outline appears exactly when this cell
                // is empty.
                if (!GameBoard.Instance.isGridHasItem[anchor])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape5") // 9 blocks square
        {
            // The 3×3 square spans offsets 0 to 18, which limits anchors to columns 0–5 of rows
            // 0–5. Anchor 45 (row 5, column 5) reaches 45 + 18 = 63.
            if (anchor >= 0 && anchor <= 5 || anchor >= 8 && anchor <= 13 || anchor >= 16 && anchor <= 21 ||
                anchor >= 24 && anchor <= 29 || anchor >= 32 && anchor <= 37 || anchor >= 40 && anchor <= 45)
            {
                ClearShadow();
                // There are nine tests, three per row at +0, +8 and +16, each with +0, +1 and +2.
                // Any taken cell cancels the whole square.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2] && !GameBoard.Instance.isGridHasItem[anchor + 8] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 9] && !GameBoard.Instance.isGridHasItem[anchor + 10] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 16] && !GameBoard.Instance.isGridHasItem[anchor + 17] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 18])
                {
                    // Rows are painted top to bottom: anchor to anchor + 2, then anchor + 8 to
                    // anchor + 10, then anchor + 16 to anchor + 18.
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 9].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 10].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 17].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 18].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)                
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape6") // 4 blocks horizontal
        {
            // The allowed anchors are columns 0–4, so anchor + 3 stays in the anchor's row. For
            // anchor 4, +3 reaches 7.
            if (anchor >= 0 && anchor <= 4 || anchor >= 8 && anchor <= 12 || anchor >= 16 && anchor <= 20 ||
                anchor >= 24 && anchor <= 28 || anchor >= 32 && anchor <= 36 || anchor >= 40 && anchor <= 44 ||
                anchor >= 48 && anchor <= 52 || anchor >= 56 && anchor <= 60)
            {
                ClearShadow();
                // Four cells in one row are tested. Example: anchor 60 (row 7, column 4) tests 60
                // through 63.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2] && !GameBoard.Instance.isGridHasItem[anchor + 3])
                {
                    // Cells are painted left to right from the anchor.
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 3].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape7") // 2 blocks vertical
        {
            // Row 7 (56–63) is excluded so anchor + 8 stays below 64. Any column is allowed, since
            // the piece never moves sideways.
            if (anchor >= 0 && anchor <= 7 || anchor >= 8 && anchor <= 15 || anchor >= 16 && anchor <= 23 ||
                anchor >= 24 && anchor <= 31 || anchor >= 32 && anchor <= 39 || anchor >= 40 && anchor <= 47 ||
                anchor >= 48 && anchor <= 55)
            {
                ClearShadow();
                // Example: anchor 55 (row 6, column 7) checks 55 and 63, the bottom-right cell.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 8])
                {
                    // The upper block sits on the anchor and the lower one is a full row of 8
                    // below it.
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape8") // 3 blocks vertical
        {
            // Rows 6 and 7 are excluded so anchor + 16 stays on the board. Anchor 47 reaches 63.
            if (anchor >= 0 && anchor <= 7 || anchor >= 8 && anchor <= 15 || anchor >= 16 && anchor <= 23 ||
                anchor >= 24 && anchor <= 31 || anchor >= 32 && anchor <= 39 || anchor >= 40 && anchor <= 47)
            {
                ClearShadow();
                // Three cells in one column, each 8 apart, are tested. Example: anchor 2 checks 2,
                // 10 and 18.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 8] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 16])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 16].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape9") // 4 blocks vertical
        {
            // Only rows 0–4 are allowed so anchor + 24 stays on the board. Anchor 39 reaches 63.
            if (anchor >= 0 && anchor <= 7 || anchor >= 8 && anchor <= 15 || anchor >= 16 && anchor <= 23 ||
                anchor >= 24 && anchor <= 31 || anchor >= 32 && anchor <= 39)
            {
                ClearShadow();
                // Example: anchor 0 checks 0, 8, 16 and 24, the first four cells of column 0.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 8] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 16] && !GameBoard.Instance.isGridHasItem[anchor + 24])
                {
                    // Cells are painted from the anchor downward in steps of 8.
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 24].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape10") // L - shape
        {
            // Offsets 0, 1 and 8 put one block right of the anchor and one below it. The anchor
            // therefore needs a column to its right and a row beneath, which leaves columns 0–6 of
            // rows 0–6.
            if (anchor >= 0 && anchor <= 6 || anchor >= 8 && anchor <= 14 || anchor >= 16 && anchor <= 22 ||
                anchor >= 24 && anchor <= 30 || anchor >= 32 && anchor <= 38 || anchor >= 40 && anchor <= 46 ||
                anchor >= 48 && anchor <= 54)
            {
                ClearShadow();
                // Example: anchor 54 checks 54, 55 and 62.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 8])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape11") // vertical L - shape with 1 block to the right at the top
        {
            // Offsets 0, 1, 8 and 16 make a column of three from the anchor with one block to its
            // right at the top. That needs columns 0–6 and rows 0–5, and anchor 46 reaches 46 + 16
            // = 62.
            if (anchor >= 0 && anchor <= 6 || anchor >= 8 && anchor <= 14 || anchor >= 16 && anchor <= 22 ||
                anchor >= 24 && anchor <= 30 || anchor >= 32 && anchor <= 38 || anchor >= 40 && anchor <= 46)
            {
                ClearShadow();
                // The cells are tested in the order 0, 8, 1, 16, which differs from the painting
                // order but covers the same four cells.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 8] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 1] && !GameBoard.Instance.isGridHasItem[anchor + 16])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 16].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape12") // L-shape on his side 
        {
            // Offsets 0, 1 and 9 give two blocks across and one under the right-hand block.
            // Allowed anchors are columns 0–6 of rows 0–6, so anchor + 9 is at most 54 + 9 = 63.
            if (anchor >= 0 && anchor <= 6 || anchor >= 8 && anchor <= 14 || anchor >= 16 && anchor <= 22 ||
                anchor >= 24 && anchor <= 30 || anchor >= 32 && anchor <= 38 || anchor >= 40 && anchor <= 46 ||
                anchor >= 48 && anchor <= 54)
            {
                ClearShadow();
                // Example: anchor 10 (row 1, column 2) checks 10, 11 and 19.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 9])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 9].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape13") // L-shape laying flat
        {
            // Offsets 0, 1, 2, 8, 16 and 24 give a row of three from the anchor and a column of
            // four down its left side. That bounds the anchor to columns 0–5 and rows 0–4, and
            // anchor 37 reaches 61 at the foot of the column.
            if (anchor >= 0 && anchor <= 5 || anchor >= 8 && anchor <= 13 || anchor >= 16 && anchor <= 21 ||
                anchor >= 24 && anchor <= 29 || anchor >= 32 && anchor <= 37)
            {
                ClearShadow();
                // Example: anchor 0 checks 0, 1, 2, 8, 16 and 24.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2] && !GameBoard.Instance.isGridHasItem[anchor + 8] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 16] && !GameBoard.Instance.isGridHasItem[anchor + 24])
                {
                    // The top row is painted first, then the three cells beneath the anchor.
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 24].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape14") // reverse L shape laying flat
        {
            // Offsets 0, 1, 2 and 8 give a row of three with one block under its left end. Columns
            // 0–5 keep anchor + 2 in the row, and rows 0–6 keep anchor + 8 on the board.
            if (anchor >= 0 && anchor <= 5 || anchor >= 8 && anchor <= 13 || anchor >= 16 && anchor <= 21 ||
                anchor >= 24 && anchor <= 29 || anchor >= 32 && anchor <= 37 || anchor >= 40 && anchor <= 45 ||
                anchor >= 48 && anchor <= 53)
                {
                // For this shape an in-range anchor repaints all 64 slots with img instead of
                // calling ClearShadow as the other in-range branches do.
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
                // Example: anchor 53 (row 6, column 5) checks 53, 54, 55 and 61.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2] && !GameBoard.Instance.isGridHasItem[anchor + 8])
                {
                    // The paint order differs from the test order, but the same four cells get
                    // originalImg.
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape15") // T - shape pointing up
        {
            // Offsets 1, 8, 9 and 10 put one block above the middle of a row of three, so the
            // anchor cell itself is not covered. The allowed anchors are columns 0–5 of rows 0–6.
            if (anchor >= 0 && anchor <= 5 || anchor >= 8 && anchor <= 13 || anchor >= 16 && anchor <= 21 ||
                anchor >= 24 && anchor <= 29 || anchor >= 32 && anchor <= 37 || anchor >= 40 && anchor <= 45 ||
                anchor >= 48 && anchor <= 53)
            {
                ClearShadow();
                // The anchor cell is not tested, so an item there does not block this preview.
                // Example: anchor 0 checks 1, 8, 9 and 10.
                if (!GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 8] && !GameBoard.Instance.isGridHasItem[anchor + 9] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 10])
                {
                    // The top block is painted first, then the row of three below it.
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 9].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 10].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape16") // T - shape
        {
            // Offsets 0, 1, 2 and 9 give a row of three with one block under its middle, within
            // the same anchor ranges as Shape15.
            if (anchor >= 0 && anchor <= 5 || anchor >= 8 && anchor <= 13 || anchor >= 16 && anchor <= 21 ||
                anchor >= 24 && anchor <= 29 || anchor >= 32 && anchor <= 37 || anchor >= 40 && anchor <= 45 ||
                anchor >= 48 && anchor <= 53)
            {
                ClearShadow();
                // Example: anchor 45 (row 5, column 5) checks 46, 47, 54 and 45.
                if (!GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2] && !GameBoard.Instance.isGridHasItem[anchor + 9] &&
                    !GameBoard.Instance.isGridHasItem[anchor])
                {
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 9].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape17") // 3 blocks horizontal with 1 block below the right end
        {
           // Offsets 0, 1, 2 and 10 give a row of three with one block under its right end, within
           // columns 0–5 of rows 0–6.
           if (anchor >= 0 && anchor <= 5 || anchor >= 8 && anchor <= 13 || anchor >= 16 && anchor <= 21 ||
                anchor >= 24 && anchor <= 29 || anchor >= 32 && anchor <= 37 || anchor >= 40 && anchor <= 45 ||
                anchor >= 48 && anchor <= 53)
            {
                ClearShadow();
                // Example: anchor 53 checks 54, 55, 63 and 53, and anchor + 10 reaches the last
                // cell.
                if (!GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2] && !GameBoard.Instance.isGridHasItem[anchor + 10] &&
                    !GameBoard.Instance.isGridHasItem[anchor])
                {
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 10].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape18") // horizontal L shape with 1 block below
        {
            // Offsets 0 to 3, 8 and 16 give a row of four with a column of three down its left
            // side. Columns 0–4 keep anchor + 3 in the row, and rows 0–5 keep anchor + 16 on the
            // board.
            if (anchor >= 0 && anchor <= 4 || anchor >= 8 && anchor <= 12 || anchor >= 16 && anchor <= 20 ||
                anchor >= 24 && anchor <= 28 || anchor >= 32 && anchor <= 36 || anchor >= 40 && anchor <= 44)
            {
                ClearShadow();
                // Example: anchor 44 (row 5, column 4) checks 44 to 47, then 52 and 60.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2] && !GameBoard.Instance.isGridHasItem[anchor + 3] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 8] && !GameBoard.Instance.isGridHasItem[anchor + 16])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 3].GetComponentInChildren<Image>().sprite = originalImg;
                    // The two column cells below the anchor are painted lower one first, which
                    // does not change the result.
                    GameBoard.Instance.slot[anchor + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape19") // upside down L shape with 1 block upwards
        {
            // Offsets 0 to 3, 11 and 19 give a row of four with two more blocks under its right
            // end. 11 is one row down and three columns right, and 19 is two rows down in that
            // column. The anchor ranges match Shape18.
            if (anchor >= 0 && anchor <= 4 || anchor >= 8 && anchor <= 12 || anchor >= 16 && anchor <= 20 ||
                anchor >= 24 && anchor <= 28 || anchor >= 32 && anchor <= 36 || anchor >= 40 && anchor <= 44)
            {
                ClearShadow();
                // Example: anchor 0 checks 0, 1, 2, 3, 11 and 19, ending at column 3 of row 2.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 1] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 2] && !GameBoard.Instance.isGridHasItem[anchor + 3] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 11] && !GameBoard.Instance.isGridHasItem[anchor + 19])
                {
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 1].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 2].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 3].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 11].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 19].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape20") // L shape with 1 block upwards
        {
            // Offsets 0, 8, 16, 17, 18 and 19 give a column of three from the anchor whose bottom
            // cell starts a row of four. That row runs three columns past the anchor, so anchors
            // are limited to columns 0–4, and the two-row drop needs rows 0–5.
            if (anchor >= 0 && anchor <= 4 || anchor >= 8 && anchor <= 12 || anchor >= 16 && anchor <= 20 ||
                anchor >= 24 && anchor <= 28 || anchor >= 32 && anchor <= 36 || anchor >= 40 && anchor <= 44)
            {
                ClearShadow();
                // Example: anchor 44 checks 44, 61, 62, 63, 52 and 60, so the bottom row ends at
                // cell 63.
                if (!GameBoard.Instance.isGridHasItem[anchor] && !GameBoard.Instance.isGridHasItem[anchor + 17] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 18] && !GameBoard.Instance.isGridHasItem[anchor + 19] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 8] && !GameBoard.Instance.isGridHasItem[anchor + 16])
                {
                    // The column is painted downward first, then the bottom row to the right of
                    // it.
                    GameBoard.Instance.slot[anchor].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 8].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 17].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 18].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 19].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }

        else if (transform.name == "Shape21") // L shape with 1 block upwards
        {
            // Offsets 3, 11, 16, 17, 18 and 19 give a column three columns right of the anchor
            // that ends at the right end of a row of four. The anchor cell is not part of the
            // piece, but the same anchor ranges as Shape20 still apply.
            if (anchor >= 0 && anchor <= 4 || anchor >= 8 && anchor <= 12 || anchor >= 16 && anchor <= 20 ||
                anchor >= 24 && anchor <= 28 || anchor >= 32 && anchor <= 36 || anchor >= 40 && anchor <= 44)
            {
                ClearShadow();
                // Example: anchor 8 checks 11, 19, 24, 25, 26 and 27, so cell 8 itself is never
                // read.
                if (!GameBoard.Instance.isGridHasItem[anchor + 3] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 11] && !GameBoard.Instance.isGridHasItem[anchor + 16] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 17] && !GameBoard.Instance.isGridHasItem[anchor + 18] &&
                    !GameBoard.Instance.isGridHasItem[anchor + 19])
                {
                    // The upper two column cells are painted first, then the bottom row left to
                    // right. anchor + 19 is the corner shared by the column and the row, and it is
                    // painted once.
                    GameBoard.Instance.slot[anchor + 3].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 11].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 16].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 17].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 18].GetComponentInChildren<Image>().sprite = originalImg;
                    GameBoard.Instance.slot[anchor + 19].GetComponentInChildren<Image>().sprite = originalImg;
                }
            }
            else
                for (int i = 0; i < 64; i++)
                    GameBoard.Instance.slot[i].GetComponentInChildren<Image>().sprite = img;
        }
    }
}
