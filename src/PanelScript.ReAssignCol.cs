/*
 * Clears one whole column of an 8-by-8 board whose state lives in the shared GameBoard singleton.
 * A call takes a column number from 0 to 7 and marks that column's eight cells empty in
 * GameBoard.Instance.isGridHasItem. It drops an anim1 or anim2 effect into each cell's slot, plays
 * the crash sound unless muted, destroys the object that already occupied each slot and passes 10
 * to sc.UpdateScore. Cells use a flat index equal to column plus 8 times row, so a column's cells
 * step by 8 from the column number up to column plus 56. The effects are parented before the
 * destroys run, because each slot's first child is the one removed while the new effect sits after
 * it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// There are eight branches, for col 0 to 7, and they differ only in the cell indices they use.
    /// Any other value, negative or 8 and above, matches no branch, so the call changes no flag,
    /// makes no effect, plays no sound and adds no score. Every branch runs the same fixed
    /// sequence: clear flags, create and place eight effects, activate them, play the sound,
    /// destroy the old occupants, then score. Unity runs MonoBehaviour code on one thread, so no
    /// other script sees the board partway through this sequence.
    /// </summary>
    public void ReAssignCol(int col)
    {
        // Column 0 covers indices 0, 8, 16, 24, 32, 40, 48 and 56; for example row 5 gives 0 + 8 *
        // 5 = 40.
        if (col == 0)
        {
            // The flag goes false at once, but Destroy removes the old object only at the end of
            // the frame. For the rest of this frame the flag array already reports the cell empty
            // while the slot still holds its child.
            GameBoard.Instance.isGridHasItem[0] = false;
            GameBoard.Instance.isGridHasItem[8] = false;
            GameBoard.Instance.isGridHasItem[16] = false;
            GameBoard.Instance.isGridHasItem[24] = false;
            GameBoard.Instance.isGridHasItem[32] = false;
            GameBoard.Instance.isGridHasItem[40] = false;
            GameBoard.Instance.isGridHasItem[48] = false;
            GameBoard.Instance.isGridHasItem[56] = false;
            // Effects follow the pattern anim1, anim1, anim2, anim2, repeated once, so rows 0, 1,
            // 4 and 5 get anim1 and rows 2, 3, 6 and 7 get anim2. Each Instantiate makes a
            // separate copy with no parent, so every cell gets its own effect object at the scene
            // root until it is attached below.
            GameObject Anim1=  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim2 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim3 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim4 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim5 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim6 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim7 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim8 =  Instantiate(GameBoard.Instance.anim2);
            // SetParent keeps the world position by default, so the clone would stay where it was
            // created. Zeroing localPosition right after puts it at the slot's own origin, on top
            // of the cell.
            Anim1.transform.SetParent(GameBoard.Instance.slot[0].transform);
            Anim1.transform.localPosition=Vector3.zero;
            Anim2.transform.SetParent(GameBoard.Instance.slot[8].transform);
            Anim2.transform.localPosition=Vector3.zero;
            Anim3.transform.SetParent(GameBoard.Instance.slot[16].transform);
            Anim3.transform.localPosition=Vector3.zero;
            Anim4.transform.SetParent(GameBoard.Instance.slot[24].transform);
            Anim4.transform.localPosition=Vector3.zero;
            Anim5.transform.SetParent(GameBoard.Instance.slot[32].transform);
            Anim5.transform.localPosition=Vector3.zero;
            Anim6.transform.SetParent(GameBoard.Instance.slot[40].transform);
            Anim6.transform.localPosition=Vector3.zero;
            Anim7.transform.SetParent(GameBoard.Instance.slot[48].transform);
            Anim7.transform.localPosition=Vector3.zero;
            Anim8.transform.SetParent(GameBoard.Instance.slot[56].transform);
            Anim8.transform.localPosition=Vector3.zero;
            // Instantiate copies the source object's active state, so these calls turn the effects
            // on even if anim1 or anim2 are kept inactive in the scene.
            Anim1.SetActive(true);
            Anim2.SetActive(true);
            Anim3.SetActive(true);
            Anim4.SetActive(true);
            Anim5.SetActive(true);
            Anim6.SetActive(true);
            Anim7.SetActive(true);
            Anim8.SetActive(true);
            // Only one crash sound plays per cleared column, not one per cell. When isMute is
            // true, SoundScript is not called at all, but the effects, destroys and score still
            // happen.
            if (!GameBoard.Instance.isMute)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            // SetParent appended each effect as its slot's last child, so GetChild(0) picks the
            // child the slot held before this call. The column must therefore be full when the
            // method runs, because in a slot with no earlier child, index 0 is the new effect
            // itself. Destroy is deferred until after the current update, so childCount still
            // counts the old object this frame.
            Destroy(GameBoard.Instance.slot[0].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[8].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[16].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[24].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[32].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[40].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[48].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[56].transform.GetChild(0).gameObject);
            // The score step adds a constant 10 per column, whichever column it is. It is
            // requested only after all eight destroys have been queued.
            sc.UpdateScore(10);
        }
        else if (col == 1)
        {
            // Column 1 uses indices 1, 9, 17, 25, 33, 41, 49 and 57; row 7 gives 1 + 8 * 7 = 57,
            // the column's last cell.
            GameBoard.Instance.isGridHasItem[1] = false;
            GameBoard.Instance.isGridHasItem[9] = false;
            GameBoard.Instance.isGridHasItem[17] = false;
            GameBoard.Instance.isGridHasItem[25] = false;
            GameBoard.Instance.isGridHasItem[33] = false;
            GameBoard.Instance.isGridHasItem[41] = false;
            GameBoard.Instance.isGridHasItem[49] = false;
            GameBoard.Instance.isGridHasItem[57] = false;
            // As in every branch, all eight clones are created before any is parented. The order
            // of the Instantiate calls sets which prefab lands in which row, not the order of the
            // slots.
            GameObject Anim1 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim2 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim3 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim4 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim5 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim6 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim7 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim8 =  Instantiate(GameBoard.Instance.anim2);
            // Anim1 goes to slot 1 and Anim8 to slot 57, so the locals' numbers follow the rows 0
            // to 7 from top index to bottom index.
            Anim1.transform.SetParent(GameBoard.Instance.slot[1].transform);
            Anim1.transform.localPosition=Vector3.zero;
            Anim2.transform.SetParent(GameBoard.Instance.slot[9].transform);
            Anim2.transform.localPosition=Vector3.zero;
            Anim3.transform.SetParent(GameBoard.Instance.slot[17].transform);
            Anim3.transform.localPosition=Vector3.zero;
            Anim4.transform.SetParent(GameBoard.Instance.slot[25].transform);
            Anim4.transform.localPosition=Vector3.zero;
            Anim5.transform.SetParent(GameBoard.Instance.slot[33].transform);
            Anim5.transform.localPosition=Vector3.zero;
            Anim6.transform.SetParent(GameBoard.Instance.slot[41].transform);
            Anim6.transform.localPosition=Vector3.zero;
            Anim7.transform.SetParent(GameBoard.Instance.slot[49].transform);
            Anim7.transform.localPosition=Vector3.zero;
            Anim8.transform.SetParent(GameBoard.Instance.slot[57].transform);
            Anim8.transform.localPosition=Vector3.zero;
            Anim1.SetActive(true);
            Anim2.SetActive(true);
            Anim3.SetActive(true);
            Anim4.SetActive(true);
            Anim5.SetActive(true);
            Anim6.SetActive(true);
            Anim7.SetActive(true);
            Anim8.SetActive(true);
            // The mute switch is read from GameBoard.Instance, not from SoundScript, so both
            // singletons must exist when a column is cleared.
            if (!GameBoard.Instance.isMute)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            // These destroy targets repeat the same eight indices whose flags were cleared at the
            // top of this branch. The two index lists must match, or a flag and its slot's
            // contents would disagree after the frame ends.
            Destroy(GameBoard.Instance.slot[1].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[9].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[17].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[25].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[33].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[41].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[49].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[57].transform.GetChild(0).gameObject);
            sc.UpdateScore(10);
        }
        else if (col == 2)
        {
            // Column 2 starts at index 2 and ends at 2 + 56 = 58, with the six indices between
            // stepping by 8.
            GameBoard.Instance.isGridHasItem[2] = false;
            GameBoard.Instance.isGridHasItem[10] = false;
            GameBoard.Instance.isGridHasItem[18] = false;
            GameBoard.Instance.isGridHasItem[26] = false;
            GameBoard.Instance.isGridHasItem[34] = false;
            GameBoard.Instance.isGridHasItem[42] = false;
            GameBoard.Instance.isGridHasItem[50] = false;
            GameBoard.Instance.isGridHasItem[58] = false;
            GameObject Anim1 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim2 =  Instantiate(GameBoard.Instance.anim1);
            // Anim3 and Anim4 switch to anim2, so rows 2 and 3 of this column, at indices 18 and
            // 26, show the second effect.
            GameObject Anim3 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim4 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim5 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim6 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim7 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim8 =  Instantiate(GameBoard.Instance.anim2);
            // Each SetParent is followed straight away by its own localPosition reset, so every
            // clone is centred on its slot before the next one is handled.
            Anim1.transform.SetParent(GameBoard.Instance.slot[2].transform);
            Anim1.transform.localPosition=Vector3.zero;
            Anim2.transform.SetParent(GameBoard.Instance.slot[10].transform);
            Anim2.transform.localPosition=Vector3.zero;
            Anim3.transform.SetParent(GameBoard.Instance.slot[18].transform);
            Anim3.transform.localPosition=Vector3.zero;
            Anim4.transform.SetParent(GameBoard.Instance.slot[26].transform);
            Anim4.transform.localPosition=Vector3.zero;
            Anim5.transform.SetParent(GameBoard.Instance.slot[34].transform);
            Anim5.transform.localPosition=Vector3.zero;
            Anim6.transform.SetParent(GameBoard.Instance.slot[42].transform);
            Anim6.transform.localPosition=Vector3.zero;
            Anim7.transform.SetParent(GameBoard.Instance.slot[50].transform);
            Anim7.transform.localPosition=Vector3.zero;
            Anim8.transform.SetParent(GameBoard.Instance.slot[58].transform);
            Anim8.transform.localPosition=Vector3.zero;
            Anim1.SetActive(true);
            Anim2.SetActive(true);
            Anim3.SetActive(true);
            Anim4.SetActive(true);
            Anim5.SetActive(true);
            Anim6.SetActive(true);
            Anim7.SetActive(true);
            Anim8.SetActive(true);
            if (!GameBoard.Instance.isMute)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            // Index 0 of slot 2 is the earlier occupant, because the effect placed above went in
            // after it. Removing the effect instead would leave the old item showing while its
            // flag says empty.
            Destroy(GameBoard.Instance.slot[2].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[10].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[18].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[26].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[34].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[42].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[50].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[58].transform.GetChild(0).gameObject);
            sc.UpdateScore(10);
        }
        else if (col == 3)
        {
            // Column 3 covers 3, 11, 19, 27, 35, 43, 51 and 59; for example row 4 gives 3 + 8 * 4
            // = 35.
            GameBoard.Instance.isGridHasItem[3] = false;
            GameBoard.Instance.isGridHasItem[11] = false;
            GameBoard.Instance.isGridHasItem[19] = false;
            GameBoard.Instance.isGridHasItem[27] = false;
            GameBoard.Instance.isGridHasItem[35] = false;
            GameBoard.Instance.isGridHasItem[43] = false;
            GameBoard.Instance.isGridHasItem[51] = false;
            GameBoard.Instance.isGridHasItem[59] = false;
            // Eight clones are created per call, so clearing a column adds eight new objects to
            // the scene. Anything that removes them is outside this method.
            GameObject Anim1 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim2 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim3 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim4 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim5 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim6 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim7 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim8 =  Instantiate(GameBoard.Instance.anim2);
            // Parenting under the slot means the effect moves with the slot's transform from now
            // on and is destroyed with it if the slot itself is ever destroyed.
            Anim1.transform.SetParent(GameBoard.Instance.slot[3].transform);
            Anim1.transform.localPosition=Vector3.zero;
            Anim2.transform.SetParent(GameBoard.Instance.slot[11].transform);
            Anim2.transform.localPosition=Vector3.zero;
            Anim3.transform.SetParent(GameBoard.Instance.slot[19].transform);
            Anim3.transform.localPosition=Vector3.zero;
            Anim4.transform.SetParent(GameBoard.Instance.slot[27].transform);
            Anim4.transform.localPosition=Vector3.zero;
            Anim5.transform.SetParent(GameBoard.Instance.slot[35].transform);
            Anim5.transform.localPosition=Vector3.zero;
            Anim6.transform.SetParent(GameBoard.Instance.slot[43].transform);
            Anim6.transform.localPosition=Vector3.zero;
            Anim7.transform.SetParent(GameBoard.Instance.slot[51].transform);
            Anim7.transform.localPosition=Vector3.zero;
            Anim8.transform.SetParent(GameBoard.Instance.slot[59].transform);
            Anim8.transform.localPosition=Vector3.zero;
            Anim1.SetActive(true);
            Anim2.SetActive(true);
            Anim3.SetActive(true);
            Anim4.SetActive(true);
            Anim5.SetActive(true);
            Anim6.SetActive(true);
            Anim7.SetActive(true);
            Anim8.SetActive(true);
            // The sound plays after the effects are switched on and before the old items are
            // queued for removal. Because all of this happens in one frame, the order does not
            // change what is seen or heard.
            if (!GameBoard.Instance.isMute)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            // Each Destroy call here only queues its object, so all eight occupants disappear
            // together at the end of the frame rather than one by one.
            Destroy(GameBoard.Instance.slot[3].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[11].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[19].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[27].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[35].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[43].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[51].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[59].transform.GetChild(0).gameObject);
            sc.UpdateScore(10);
        }
        else if (col == 4)
        {
            // Column 4 uses 4, 12, 20, 28, 36, 44, 52 and 60; row 2 gives 4 + 8 * 2 = 20.
            GameBoard.Instance.isGridHasItem[4] = false;
            GameBoard.Instance.isGridHasItem[12] = false;
            GameBoard.Instance.isGridHasItem[20] = false;
            GameBoard.Instance.isGridHasItem[28] = false;
            GameBoard.Instance.isGridHasItem[36] = false;
            GameBoard.Instance.isGridHasItem[44] = false;
            GameBoard.Instance.isGridHasItem[52] = false;
            GameBoard.Instance.isGridHasItem[60] = false;
            GameObject Anim1 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim2 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim3 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim4 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim5 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim6 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim7 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim8 =  Instantiate(GameBoard.Instance.anim2);
            // The destination slot for each effect is the same index whose flag was cleared above,
            // here 4 for row 0 through 60 for row 7.
            Anim1.transform.SetParent(GameBoard.Instance.slot[4].transform);
            Anim1.transform.localPosition=Vector3.zero;
            Anim2.transform.SetParent(GameBoard.Instance.slot[12].transform);
            Anim2.transform.localPosition=Vector3.zero;
            Anim3.transform.SetParent(GameBoard.Instance.slot[20].transform);
            Anim3.transform.localPosition=Vector3.zero;
            Anim4.transform.SetParent(GameBoard.Instance.slot[28].transform);
            Anim4.transform.localPosition=Vector3.zero;
            Anim5.transform.SetParent(GameBoard.Instance.slot[36].transform);
            Anim5.transform.localPosition=Vector3.zero;
            Anim6.transform.SetParent(GameBoard.Instance.slot[44].transform);
            Anim6.transform.localPosition=Vector3.zero;
            Anim7.transform.SetParent(GameBoard.Instance.slot[52].transform);
            Anim7.transform.localPosition=Vector3.zero;
            Anim8.transform.SetParent(GameBoard.Instance.slot[60].transform);
            Anim8.transform.localPosition=Vector3.zero;
            // The effects are switched on only after all eight have been placed. Each one is then
            // already at its slot, whatever its state was right after Instantiate.
            Anim1.SetActive(true);
            Anim2.SetActive(true);
            Anim3.SetActive(true);
            Anim4.SetActive(true);
            Anim5.SetActive(true);
            Anim6.SetActive(true);
            Anim7.SetActive(true);
            Anim8.SetActive(true);
            if (!GameBoard.Instance.isMute)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            // This relies on slot 4 through slot 60 each having had at least one child before this
            // branch began.
            Destroy(GameBoard.Instance.slot[4].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[12].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[20].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[28].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[36].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[44].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[52].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[60].transform.GetChild(0).gameObject);
            // Every accepted column scores the same 10, so clearing column 4 is worth exactly what
            // clearing column 0 is.
            sc.UpdateScore(10);
        }
        else if (col == 5)
        {
            // Column 5 covers 5, 13, 21, 29, 37, 45, 53 and 61; row 6 gives 5 + 8 * 6 = 53.
            GameBoard.Instance.isGridHasItem[5] = false;
            GameBoard.Instance.isGridHasItem[13] = false;
            GameBoard.Instance.isGridHasItem[21] = false;
            GameBoard.Instance.isGridHasItem[29] = false;
            GameBoard.Instance.isGridHasItem[37] = false;
            GameBoard.Instance.isGridHasItem[45] = false;
            GameBoard.Instance.isGridHasItem[53] = false;
            GameBoard.Instance.isGridHasItem[61] = false;
            // Rows 0 and 1 of column 5, at indices 5 and 13, get anim1, and the pattern repeats
            // from row 4 at index 37.
            GameObject Anim1 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim2 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim3 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim4 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim5 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim6 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim7 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim8 =  Instantiate(GameBoard.Instance.anim2);
            Anim1.transform.SetParent(GameBoard.Instance.slot[5].transform);
            Anim1.transform.localPosition=Vector3.zero;
            Anim2.transform.SetParent(GameBoard.Instance.slot[13].transform);
            Anim2.transform.localPosition=Vector3.zero;
            Anim3.transform.SetParent(GameBoard.Instance.slot[21].transform);
            Anim3.transform.localPosition=Vector3.zero;
            Anim4.transform.SetParent(GameBoard.Instance.slot[29].transform);
            Anim4.transform.localPosition=Vector3.zero;
            Anim5.transform.SetParent(GameBoard.Instance.slot[37].transform);
            Anim5.transform.localPosition=Vector3.zero;
            Anim6.transform.SetParent(GameBoard.Instance.slot[45].transform);
            Anim6.transform.localPosition=Vector3.zero;
            Anim7.transform.SetParent(GameBoard.Instance.slot[53].transform);
            Anim7.transform.localPosition=Vector3.zero;
            Anim8.transform.SetParent(GameBoard.Instance.slot[61].transform);
            Anim8.transform.localPosition=Vector3.zero;
            Anim1.SetActive(true);
            Anim2.SetActive(true);
            Anim3.SetActive(true);
            Anim4.SetActive(true);
            Anim5.SetActive(true);
            Anim6.SetActive(true);
            Anim7.SetActive(true);
            Anim8.SetActive(true);
            if (!GameBoard.Instance.isMute)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            // The old occupants of indices 5 through 61 are queued for removal in row order,
            // matching the order their flags were cleared.
            Destroy(GameBoard.Instance.slot[5].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[13].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[21].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[29].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[37].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[45].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[53].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[61].transform.GetChild(0).gameObject);
            // After this call, column 5's eight flags are false and its slots keep only the new
            // effects once the frame ends, assuming each slot held one item before.
            sc.UpdateScore(10);
        }
        else if (col == 6)
        {
            // Column 6 uses 6, 14, 22, 30, 38, 46, 54 and 62; row 3 gives 6 + 8 * 3 = 30.
            GameBoard.Instance.isGridHasItem[6] = false;
            GameBoard.Instance.isGridHasItem[14] = false;
            GameBoard.Instance.isGridHasItem[22] = false;
            GameBoard.Instance.isGridHasItem[30] = false;
            GameBoard.Instance.isGridHasItem[38] = false;
            GameBoard.Instance.isGridHasItem[46] = false;
            GameBoard.Instance.isGridHasItem[54] = false;
            GameBoard.Instance.isGridHasItem[62] = false;
            GameObject Anim1 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim2 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim3 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim4 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim5 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim6 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim7 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim8 =  Instantiate(GameBoard.Instance.anim2);
            // Zeroing localPosition after SetParent is what puts the effect at the slot's centre.
            // Skipping it would leave the clone at its spawn position while still being a child of
            // slot 6.
            Anim1.transform.SetParent(GameBoard.Instance.slot[6].transform);
            Anim1.transform.localPosition=Vector3.zero;
            Anim2.transform.SetParent(GameBoard.Instance.slot[14].transform);
            Anim2.transform.localPosition=Vector3.zero;
            Anim3.transform.SetParent(GameBoard.Instance.slot[22].transform);
            Anim3.transform.localPosition=Vector3.zero;
            Anim4.transform.SetParent(GameBoard.Instance.slot[30].transform);
            Anim4.transform.localPosition=Vector3.zero;
            Anim5.transform.SetParent(GameBoard.Instance.slot[38].transform);
            Anim5.transform.localPosition=Vector3.zero;
            Anim6.transform.SetParent(GameBoard.Instance.slot[46].transform);
            Anim6.transform.localPosition=Vector3.zero;
            Anim7.transform.SetParent(GameBoard.Instance.slot[54].transform);
            Anim7.transform.localPosition=Vector3.zero;
            Anim8.transform.SetParent(GameBoard.Instance.slot[62].transform);
            Anim8.transform.localPosition=Vector3.zero;
            Anim1.SetActive(true);
            Anim2.SetActive(true);
            Anim3.SetActive(true);
            Anim4.SetActive(true);
            Anim5.SetActive(true);
            Anim6.SetActive(true);
            Anim7.SetActive(true);
            Anim8.SetActive(true);
            if (!GameBoard.Instance.isMute)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            // GetChild is always called on the first child, so if a slot held more than one
            // earlier child, only the first is removed.
            Destroy(GameBoard.Instance.slot[6].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[14].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[22].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[30].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[38].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[46].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[54].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[62].transform.GetChild(0).gameObject);
            sc.UpdateScore(10);
        }
        else if (col == 7)
        {
            // Column 7 is the highest value this method accepts. It covers 7 through 7 + 56 = 63,
            // the largest index the method touches; a col of 8 would need index 64, and no branch
            // handles it.
            GameBoard.Instance.isGridHasItem[7] = false;
            GameBoard.Instance.isGridHasItem[15] = false;
            GameBoard.Instance.isGridHasItem[23] = false;
            GameBoard.Instance.isGridHasItem[31] = false;
            GameBoard.Instance.isGridHasItem[39] = false;
            GameBoard.Instance.isGridHasItem[47] = false;
            GameBoard.Instance.isGridHasItem[55] = false;
            GameBoard.Instance.isGridHasItem[63] = false;
            GameObject Anim1 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim2 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim3 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim4 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim5 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim6 =  Instantiate(GameBoard.Instance.anim1);
            GameObject Anim7 =  Instantiate(GameBoard.Instance.anim2);
            GameObject Anim8 =  Instantiate(GameBoard.Instance.anim2);
            // Anim8 goes to slot 63, so in this branch the last effect lands on the
            // highest-numbered slot of the whole board.
            Anim1.transform.SetParent(GameBoard.Instance.slot[7].transform);
            Anim1.transform.localPosition=Vector3.zero;
            Anim2.transform.SetParent(GameBoard.Instance.slot[15].transform);
            Anim2.transform.localPosition=Vector3.zero;
            Anim3.transform.SetParent(GameBoard.Instance.slot[23].transform);
            Anim3.transform.localPosition=Vector3.zero;
            Anim4.transform.SetParent(GameBoard.Instance.slot[31].transform);
            Anim4.transform.localPosition=Vector3.zero;
            Anim5.transform.SetParent(GameBoard.Instance.slot[39].transform);
            Anim5.transform.localPosition=Vector3.zero;
            Anim6.transform.SetParent(GameBoard.Instance.slot[47].transform);
            Anim6.transform.localPosition=Vector3.zero;
            Anim7.transform.SetParent(GameBoard.Instance.slot[55].transform);
            Anim7.transform.localPosition=Vector3.zero;
            Anim8.transform.SetParent(GameBoard.Instance.slot[63].transform);
            Anim8.transform.localPosition=Vector3.zero;
            Anim1.SetActive(true);
            Anim2.SetActive(true);
            Anim3.SetActive(true);
            Anim4.SetActive(true);
            Anim5.SetActive(true);
            Anim6.SetActive(true);
            Anim7.SetActive(true);
            Anim8.SetActive(true);
            // Like every other branch, this one checks the mute flag fresh on each call, so a
            // change to isMute takes effect on the next cleared column.
            if (!GameBoard.Instance.isMute)
            {
                SoundScript.Instance.CrashSoundPlay();
            }
            // The effects added above stay in the slots after the old children are gone, so once
            // the frame ends, child index 0 in these slots is the effect.
            Destroy(GameBoard.Instance.slot[7].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[15].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[23].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[31].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[39].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[47].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[55].transform.GetChild(0).gameObject);
            Destroy(GameBoard.Instance.slot[63].transform.GetChild(0).gameObject);
            // Each successful call makes exactly one UpdateScore call with 10, so clearing two
            // columns in a row calls it twice, 10 each time.
            sc.UpdateScore(10);
        }
    }
}
