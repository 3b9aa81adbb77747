/*
 * Detects and hands off completed lines on an 8×8 board stored as a flat 64-cell array, indexed as
 * row*8 + column. Each ShapeNCrack coroutine parses the anchor cell index from its string id and
 * splits it into a row and a column with GetRow and GetColumn. It then asks CheckRow and
 * CheckColumn whether each row and column in a fixed band starting at that anchor is fully
 * occupied, according to GameBoard.Instance.isGridHasItem. Every check finishes before a 0.1
 * second wait; only after the wait are the full lines passed to ReAssignRow and ReAssignCol, rows
 * before columns. ClearShadow separately resets the preview sprite of all 64 slots to img.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// Sprite that ClearShadow writes back into every slot; if it is left unassigned, each slot's
    /// Image ends up with no sprite at all.
    /// </summary>
    public Sprite img; //为了保存原来的白色背景颜色

    //清除鼠标移动预览
    public void ClearShadow()
    {
        // The fixed bound of 64 assumes GameBoard.Instance.slot holds at least 64 entries; a
        // shorter collection throws an out-of-range exception partway through, leaving earlier
        // slots cleared and later ones not.
        for (int x = 0; x < 64; x++)
        {
            // GetComponentInChildren searches the slot object itself first and then its children,
            // so a slot with no Image anywhere returns null and this assignment throws
            // NullReferenceException.
            GameBoard.Instance.slot[x].GetComponentInChildren<Image>().sprite = img;
        }
    }
    /// <summary>
    /// Maps a flat cell index to its row, giving the same result as index / 8 for 0–63: each branch
    /// lists eight consecutive indices that share a row. For example, 19 is in 16–23, so it returns
    /// 2.
    /// </summary>
    public int GetRow(int row)
    {

        if (row == 0 || row == 1 || row == 2 || row == 3 || row == 4 || row == 5 || row == 6 || row == 7)
        {
            return 0;
        }
        else if (row == 8 || row == 9 || row == 10 || row == 11 || row == 12 || row == 13 || row == 14 || row == 15)
        {
            return 1;
        }
        else if (row == 16 || row == 17 || row == 18 || row == 19 || row == 20 || row == 21 || row == 22 || row == 23)
        {
            return 2;
        }
        else if (row == 24 || row == 25 || row == 26 || row == 27 || row == 28 || row == 29 || row == 30 || row == 31)
        {
            return 3;
        }
        else if (row == 32 || row == 33 || row == 34 || row == 35 || row == 36 || row == 37 || row == 38 || row == 39)
        {
            return 4;
        }
        else if (row == 40 || row == 41 || row == 42 || row == 43 || row == 44 || row == 45 || row == 46 || row == 47)
        {
            return 5;
        }
        else if (row == 48 || row == 49 || row == 50 || row == 51 || row == 52 || row == 53 || row == 54 || row == 55)
        {
            return 6;
        }
        else
        {
            // Reached for 56–63 and also for any value outside 0–55, such as 64 or -1, which all
            // report row 7.
            return 7;
        }
    }
    /// <summary>
    /// Maps a flat cell index to its column, giving the same result as index % 8 for 0–63: each
    /// branch lists the indices eight apart that share a column. For 19, which is 2*8 + 3, the
    /// fourth branch returns 3; together with GetRow, index = row*8 + column.
    /// </summary>
    public int GetColumn(int col)
    {

        if (col == 0 || col == 8 || col == 16 || col == 24 || col == 32 || col == 40 || col == 48 || col == 56)
        { //存放的是第几列格子
            return 0;
        }
        else if (col == 1 || col == 9 || col == 17 || col == 25 || col == 33 || col == 41 || col == 49 || col == 57)
        {
            return 1;
        }
        else if (col == 2 || col == 10 || col == 18 || col == 26 || col == 34 || col == 42 || col == 50 || col == 58)
        {
            return 2;
        }
        else if (col == 3 || col == 11 || col == 19 || col == 27 || col == 35 || col == 43 || col == 51 || col == 59)
        {
            return 3;
        }
        else if (col == 4 || col == 12 || col == 20 || col == 28 || col == 36 || col == 44 || col == 52 || col == 60)
        {
            return 4;
        }
        else if (col == 5 || col == 13 || col == 21 || col == 29 || col == 37 || col == 45 || col == 53 || col == 61)
        {
            return 5;
        }
        else if (col == 6 || col == 14 || col == 22 || col == 30 || col == 38 || col == 46 || col == 54 || col == 62)
        {
            return 6;
        }
        else
        {
            // Covers 7, 15, 23, ..., 63 and every other value not listed above, so an index
            // outside 0–63 still yields column 7.
            return 7;
        }
    }
    /// <summary>
    /// Returns true only when all eight cells from row*8 to row*8 + 7 are marked occupied; for row
    /// 1 these are cells 8–15. The &amp;&amp; chain stops at the first empty cell, so later cells
    /// in that row are not read.
    /// </summary>
    public bool CheckRow(int row)
    {
        if (row == 0)
        {
            // Row 0 covers cells 0 to 7; each later branch shifts the same pattern by eight.
            if (GameBoard.Instance.isGridHasItem[0] && GameBoard.Instance.isGridHasItem[1] && GameBoard.Instance.isGridHasItem[2] && GameBoard.Instance.isGridHasItem[3] && GameBoard.Instance.isGridHasItem[4] && GameBoard.Instance.isGridHasItem[5] && GameBoard.Instance.isGridHasItem[6] && GameBoard.Instance.isGridHasItem[7])
            { //返回值设置为true
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (row == 1)
        {
            if (GameBoard.Instance.isGridHasItem[8] && GameBoard.Instance.isGridHasItem[9] && GameBoard.Instance.isGridHasItem[10] && GameBoard.Instance.isGridHasItem[11] && GameBoard.Instance.isGridHasItem[12] && GameBoard.Instance.isGridHasItem[13] && GameBoard.Instance.isGridHasItem[14] && GameBoard.Instance.isGridHasItem[15])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (row == 2)
        {
            if (GameBoard.Instance.isGridHasItem[16] && GameBoard.Instance.isGridHasItem[17] && GameBoard.Instance.isGridHasItem[18] && GameBoard.Instance.isGridHasItem[19] && GameBoard.Instance.isGridHasItem[20] && GameBoard.Instance.isGridHasItem[21] && GameBoard.Instance.isGridHasItem[22] && GameBoard.Instance.isGridHasItem[23])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (row == 3)
        {
            if (GameBoard.Instance.isGridHasItem[24] && GameBoard.Instance.isGridHasItem[25] && GameBoard.Instance.isGridHasItem[26] && GameBoard.Instance.isGridHasItem[27] && GameBoard.Instance.isGridHasItem[28] && GameBoard.Instance.isGridHasItem[29] && GameBoard.Instance.isGridHasItem[30] && GameBoard.Instance.isGridHasItem[31])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (row == 4)
        {
            if (GameBoard.Instance.isGridHasItem[32] && GameBoard.Instance.isGridHasItem[33] && GameBoard.Instance.isGridHasItem[34] && GameBoard.Instance.isGridHasItem[35] && GameBoard.Instance.isGridHasItem[36] && GameBoard.Instance.isGridHasItem[37] && GameBoard.Instance.isGridHasItem[38] && GameBoard.Instance.isGridHasItem[39])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (row == 5)
        {
            if (GameBoard.Instance.isGridHasItem[40] && GameBoard.Instance.isGridHasItem[41] && GameBoard.Instance.isGridHasItem[42] && GameBoard.Instance.isGridHasItem[43] && GameBoard.Instance.isGridHasItem[44] && GameBoard.Instance.isGridHasItem[45] && GameBoard.Instance.isGridHasItem[46] && GameBoard.Instance.isGridHasItem[47])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (row == 6)
        {
            if (GameBoard.Instance.isGridHasItem[48] && GameBoard.Instance.isGridHasItem[49] && GameBoard.Instance.isGridHasItem[50] && GameBoard.Instance.isGridHasItem[51] && GameBoard.Instance.isGridHasItem[52] && GameBoard.Instance.isGridHasItem[53] && GameBoard.Instance.isGridHasItem[54] && GameBoard.Instance.isGridHasItem[55])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (row == 7)
        {
            if (GameBoard.Instance.isGridHasItem[56] && GameBoard.Instance.isGridHasItem[57] && GameBoard.Instance.isGridHasItem[58] && GameBoard.Instance.isGridHasItem[59] && GameBoard.Instance.isGridHasItem[60] && GameBoard.Instance.isGridHasItem[61] && GameBoard.Instance.isGridHasItem[62] && GameBoard.Instance.isGridHasItem[63])
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Reached for any row outside 0–7. The Shape coroutines rely on this, since they pass
        // row+1 up to row+3 with no bounds check; a value such as 8 simply yields false instead of
        // reading past cell 63.
        return false;
    }
    /// <summary>
    /// Returns true only when the eight cells col, col+8, ..., col+56 are all occupied. For column
    /// 3 these are cells 3, 11, 19, 27, 35, 43, 51 and 59.
    /// </summary>
    public bool CheckColumn(int col)
    {
        if (col == 0)
        {
            // Column 0 steps through the array with a stride of 8; each later branch starts one
            // cell further along.
            if (GameBoard.Instance.isGridHasItem[0] && GameBoard.Instance.isGridHasItem[8] && GameBoard.Instance.isGridHasItem[16] && GameBoard.Instance.isGridHasItem[24] && GameBoard.Instance.isGridHasItem[32] && GameBoard.Instance.isGridHasItem[40] && GameBoard.Instance.isGridHasItem[48] && GameBoard.Instance.isGridHasItem[56])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (col == 1)
        {
            if (GameBoard.Instance.isGridHasItem[1] && GameBoard.Instance.isGridHasItem[9] && GameBoard.Instance.isGridHasItem[17] && GameBoard.Instance.isGridHasItem[25] && GameBoard.Instance.isGridHasItem[33] && GameBoard.Instance.isGridHasItem[41] && GameBoard.Instance.isGridHasItem[49] && GameBoard.Instance.isGridHasItem[57])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (col == 2)
        {
            if (GameBoard.Instance.isGridHasItem[2] && GameBoard.Instance.isGridHasItem[10] && GameBoard.Instance.isGridHasItem[18] && GameBoard.Instance.isGridHasItem[26] && GameBoard.Instance.isGridHasItem[34] && GameBoard.Instance.isGridHasItem[42] && GameBoard.Instance.isGridHasItem[50] && GameBoard.Instance.isGridHasItem[58])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (col == 3)
        {
            if (GameBoard.Instance.isGridHasItem[3] && GameBoard.Instance.isGridHasItem[11] && GameBoard.Instance.isGridHasItem[19] && GameBoard.Instance.isGridHasItem[27] && GameBoard.Instance.isGridHasItem[35] && GameBoard.Instance.isGridHasItem[43] && GameBoard.Instance.isGridHasItem[51] && GameBoard.Instance.isGridHasItem[59])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (col == 4)
        {
            if (GameBoard.Instance.isGridHasItem[4] && GameBoard.Instance.isGridHasItem[12] && GameBoard.Instance.isGridHasItem[20] && GameBoard.Instance.isGridHasItem[28] && GameBoard.Instance.isGridHasItem[36] && GameBoard.Instance.isGridHasItem[44] && GameBoard.Instance.isGridHasItem[52] && GameBoard.Instance.isGridHasItem[60])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (col == 5)
        {
            if (GameBoard.Instance.isGridHasItem[5] && GameBoard.Instance.isGridHasItem[13] && GameBoard.Instance.isGridHasItem[21] && GameBoard.Instance.isGridHasItem[29] && GameBoard.Instance.isGridHasItem[37] && GameBoard.Instance.isGridHasItem[45] && GameBoard.Instance.isGridHasItem[53] && GameBoard.Instance.isGridHasItem[61])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (col == 6)
        {
            if (GameBoard.Instance.isGridHasItem[6] && GameBoard.Instance.isGridHasItem[14] && GameBoard.Instance.isGridHasItem[22] && GameBoard.Instance.isGridHasItem[30] && GameBoard.Instance.isGridHasItem[38] && GameBoard.Instance.isGridHasItem[46] && GameBoard.Instance.isGridHasItem[54] && GameBoard.Instance.isGridHasItem[62])
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (col == 7)
        {
            if (GameBoard.Instance.isGridHasItem[7] && GameBoard.Instance.isGridHasItem[15] && GameBoard.Instance.isGridHasItem[23] && GameBoard.Instance.isGridHasItem[31] && GameBoard.Instance.isGridHasItem[39] && GameBoard.Instance.isGridHasItem[47] && GameBoard.Instance.isGridHasItem[55] && GameBoard.Instance.isGridHasItem[63])
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Any column outside 0–7 lands here and returns false. For example, an anchor in column 6
        // with col+3 gives 9, so no ReAssignCol call is made for that line.
        return false;
    }

    /// <summary>
    /// Handles one placed piece: checks the anchor's row and columns col and col+1, then after the
    /// wait passes each full line on. Like every ShapeNCrack, this must be run through
    /// StartCoroutine; calling it directly only builds the iterator, and none of the body executes.
    /// </summary>
    public IEnumerator Shape1Crack(string id)
    {
        // Convert.ToInt16 throws FormatException for a non-numeric id and OverflowException
        // outside -32768..32767; the short result widens to int. The value is used as the flat
        // index of the anchor cell.
        int block = Convert.ToInt16(id);
        // For id "19" this gives row 2 and, on the next line, column 3.
        int row = GetRow(block);
        int col = GetColumn(block);
        // All results are read here, before the wait and before any ReAssignRow or ReAssignCol
        // call. Every decision in this run is therefore based on the board as it stood when the
        // coroutine started, and reassigning one line cannot change whether a later line is
        // chosen.
        bool row1Result = CheckRow(row);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        yield return new WaitForSeconds(.1f); //定时等待0.1s，防止太快，造成图片卡住
        //重新赋值
        if (row1Result)
        {
            ReAssignRow(row);
        }
        // Rows go first, then columns. A cell where a full row and a full column cross is included
        // in both calls, because both flags were captured before either call ran.
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
    }
    /// <summary>
    /// Same flow as Shape1Crack, over rows row and row+1 and columns col and col+1. For id "54":
    /// row 6 and column 6, so rows 6–7 and columns 6–7 are tested, all within range.
    /// </summary>
    public IEnumerator Shape2Crack(string id)
    {
        // A null id converts to 0 instead of throwing, which anchors the checks at cell 0.
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);

        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the reassignment below is
        // held back until time runs again.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
    }
    /// <summary>
    /// Checks one row and three columns, col through col+2. With an anchor in column 6, col+2 is 8,
    /// which CheckColumn rejects, so only columns 6 and 7 can be reassigned.
    /// </summary>
    public IEnumerator Shape3Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col13Result = CheckColumn(col + 2);

        // If this GameObject is deactivated or destroyed during the wait, Unity stops the
        // coroutine, and none of the captured full lines are reassigned.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col13Result)
        {
            ReAssignCol(col + 2);
        }
    }
    /// <summary>
    /// Smallest band: only the anchor's own row and column. For id "0" that means row 0 (cells 0–7)
    /// and column 0 (cells 0, 8, ..., 56).
    /// </summary>
    public IEnumerator Shape4Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool rowResult = CheckRow(row);
        bool colResult = CheckColumn(col);

        yield return new WaitForSeconds(.1f);
        if (rowResult)
        {
            ReAssignRow(row);
        }
        if (colResult)
        {
            ReAssignCol(col);
        }
    }
    /// <summary>
    /// Tests a three-by-three band of lines, rows row..row+2 and columns col..col+2, capturing six
    /// flags before the wait. Up to six ReAssign calls may follow, the three rows first and then
    /// the three columns.
    /// </summary>
    public IEnumerator Shape5Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);

        // Only lines at or after the anchor's row and column are examined, so a full line before
        // them is not detected by this call.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
    }
    /// <summary>
    /// One row and four columns, col..col+3. For id "4": row 0 and column 4, so row 0 and columns
    /// 4, 5, 6 and 7 are checked, with col+3 still in range.
    /// </summary>
    public IEnumerator Shape6Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool rowResult = CheckRow(row);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);
        bool col4Result = CheckColumn(col + 3);

        yield return new WaitForSeconds(.1f);
        if (rowResult)
        {
            ReAssignRow(row);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
        if (col4Result)
        {
            ReAssignCol(col + 3);
        }
    }
    /// <summary>
    /// Two rows, row and row+1, and only the anchor's column.
    /// </summary>
    public IEnumerator Shape7Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool col1Result = CheckColumn(col);

        // Rows are reassigned before the single column, in the order of the flags captured above.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
    }
    /// <summary>
    /// Three rows, row..row+2, and only the anchor's column. An anchor in row 6 makes row+2 equal
    /// to 8, which always tests false.
    /// </summary>
    public IEnumerator Shape8Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool col1Result = CheckColumn(col);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
    }
    /// <summary>
    /// Four rows, row..row+3, and one column. For id "33": row 4 and column 1, so rows 4–7 and
    /// column 1 (cells 1, 9, ..., 57) are tested.
    /// </summary>
    public IEnumerator Shape9Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool row4Result = CheckRow(row + 3);
        bool col1Result = CheckColumn(col);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (row4Result)
        {
            ReAssignRow(row + 3);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
    }
    /// <summary>
    /// Two rows and two columns from the anchor; the body tests exactly the same lines as
    /// Shape2Crack and Shape12Crack.
    /// </summary>
    public IEnumerator Shape10Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);

        // After resuming, every reassignment in this coroutine runs in the same frame, one call
        // after another, with no further waits.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
    }
    /// <summary>
    /// Three rows, row..row+2, and two columns, col and col+1. For id "8": row 1 and column 0, so
    /// rows 1–3 and columns 0–1 are checked.
    /// </summary>
    public IEnumerator Shape11Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
    }
    /// <summary>
    /// Two rows and two columns; the body is identical to Shape10Crack and Shape2Crack, so changing
    /// the band for one does not affect the others.
    /// </summary>
    public IEnumerator Shape12Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
    }
    /// <summary>
    /// Largest band: four rows and four columns, eight flags in all. For id "45" the anchor is row
    /// 5, column 5, so rows 5, 6, 7 and 8 and columns 5, 6, 7 and 8 are checked; the two values of
    /// 8 return false.
    /// </summary>
    public IEnumerator Shape13Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool row4Result = CheckRow(row + 3);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);
        bool col4Result = CheckColumn(col + 3);

        // Up to eight ReAssign calls may run after this one wait, all four rows before any column.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (row4Result)
        {
            ReAssignRow(row + 3);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
        if (col4Result)
        {
            ReAssignCol(col + 3);
        }
    }
    /// <summary>
    /// Two rows and three columns. Shape15Crack, Shape16Crack and Shape17Crack test this same set
    /// of lines.
    /// </summary>
    public IEnumerator Shape14Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);

        // Five flags captured above decide the calls below; a line that was not full at the start
        // is skipped even if it fills during the wait.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
    }
    /// <summary>
    /// Two rows, row..row+1, and three columns, col..col+2. For id "62": row 7 and column 6, so row
    /// 8 and column 8 return false, leaving row 7 and columns 6–7.
    /// </summary>
    public IEnumerator Shape15Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
    }
    /// <summary>
    /// Two rows and three columns from the anchor, the same band as Shape14Crack.
    /// </summary>
    public IEnumerator Shape16Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
    }
    /// <summary>
    /// Two rows and three columns, matching Shape14Crack through Shape16Crack. For id "0": rows 0–1
    /// and columns 0–2.
    /// </summary>
    public IEnumerator Shape17Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
    }
    /// <summary>
    /// Three rows and four columns, seven flags in all. Shape19Crack, Shape20Crack and Shape21Crack
    /// share this exact set of lines.
    /// </summary>
    public IEnumerator Shape18Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);
        bool col4Result = CheckColumn(col + 3);

        // Rows row..row+2 are handed over first, then columns col..col+3; an out-of-range index
        // among them has already tested false and is skipped.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
        if (col4Result)
        {
            ReAssignCol(col + 3);
        }
    }
    /// <summary>
    /// Three rows and four columns, the same band as Shape18Crack. For id "21": row 2 and column 5,
    /// so rows 2–4 and columns 5–8 are checked, and column 8 always fails.
    /// </summary>
    public IEnumerator Shape19Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);
        bool col4Result = CheckColumn(col + 3);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
        if (col4Result)
        {
            ReAssignCol(col + 3);
        }
    }
    /// <summary>
    /// Three rows and four columns. For id "56": row 7 and column 0, so rows 7–9 and columns 0–3
    /// are checked; only row 7 can pass among the rows.
    /// </summary>
    public IEnumerator Shape20Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);
        bool col4Result = CheckColumn(col + 3);

        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
        if (col4Result)
        {
            ReAssignCol(col + 3);
        }
    }
    /// <summary>
    /// Three rows and four columns, the last of the four coroutines sharing this band. For id "10":
    /// row 1 and column 2, so rows 1–3 and columns 2–5 are tested, all in range.
    /// </summary>
    public IEnumerator Shape21Crack(string id)
    {
        int block = Convert.ToInt16(id);
        int row = GetRow(block);
        int col = GetColumn(block);
        bool row1Result = CheckRow(row);
        bool row2Result = CheckRow(row + 1);
        bool row3Result = CheckRow(row + 2);
        bool col1Result = CheckColumn(col);
        bool col2Result = CheckColumn(col + 1);
        bool col3Result = CheckColumn(col + 2);
        bool col4Result = CheckColumn(col + 3);

        // Same 0.1 second scaled-time wait as the other coroutines; the seven flags were fixed
        // before it, so changes made to the board during the wait do not alter which lines are
        // passed on.
        yield return new WaitForSeconds(.1f);
        if (row1Result)
        {
            ReAssignRow(row);
        }
        if (row2Result)
        {
            ReAssignRow(row + 1);
        }
        if (row3Result)
        {
            ReAssignRow(row + 2);
        }
        if (col1Result)
        {
            ReAssignCol(col);
        }
        if (col2Result)
        {
            ReAssignCol(col + 1);
        }
        if (col3Result)
        {
            ReAssignCol(col + 2);
        }
        if (col4Result)
        {
            ReAssignCol(col + 3);
        }
    }
}
