/*
 * Clears one row of a board made of eight rows of eight slots. For a row number from 0 to 7 it
 * marks that row's eight cells empty in GameBoard.Instance.isGridHasItem, puts a fresh copy of
 * anim1 or anim2 into each of the row's eight slots, plays the crash sound unless muted, destroys
 * the item in each slot and passes 10 to sc.UpdateScore. Row r uses indices 8r through 8r+7 in
 * both GameBoard.Instance.slot and isGridHasItem, so those arrays need at least 64 entries and
 * must match index for index. All board state lives on the GameBoard singleton, and the method
 * keeps no state of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler,IPointerDownHandler,IPointerUpHandler
{
	/// <summary>
	/// Rows 0 to 7 are handled; any other value matches no branch, and the call returns with
	/// nothing changed. All eight branches run the same steps in the same order and differ only in
	/// their index range, so a change to one step must be copied into all eight to keep rows alike.
	/// No check here confirms that the row was full, so the caller decides when a row gets cleared.
	/// </summary>
	public void ReAssignRow (int row)
	{
		// Row 0 maps to indices 0 to 7, since 8 × 0 = 0 and 0 + 7 = 7. The flags are cleared
		// before any object is touched, so from here on any occupancy check that reads
		// isGridHasItem sees the row as free, even though the old item objects stay in the scene
		// until Destroy takes effect at the end of the frame.
		if (row == 0) {
			//reinitialise index to empty
			GameBoard.Instance.isGridHasItem [0] = false;
			GameBoard.Instance.isGridHasItem [1] = false;
			GameBoard.Instance.isGridHasItem [2] = false;
			GameBoard.Instance.isGridHasItem [3] = false;
			GameBoard.Instance.isGridHasItem [4] = false;
			GameBoard.Instance.isGridHasItem [5] = false;
			GameBoard.Instance.isGridHasItem [6] = false;
			GameBoard.Instance.isGridHasItem [7] = false;

			// Makes eight effect copies, one per slot, in the fixed pattern anim1, anim1, anim2,
			// anim2, used twice: offsets 0, 1, 4 and 5 get anim1, and 2, 3, 6 and 7 get anim2.
			// Instantiate with no parent puts each copy at the scene root, so each one is
			// reparented below.
			GameObject go = Instantiate (GameBoard.Instance.anim1);
			GameObject go1 = Instantiate (GameBoard.Instance.anim1);
			GameObject go2 = Instantiate (GameBoard.Instance.anim2);
			GameObject go3 = Instantiate (GameBoard.Instance.anim2);
			GameObject go4 = Instantiate (GameBoard.Instance.anim1);
			GameObject go5 = Instantiate (GameBoard.Instance.anim1);
			GameObject go6 = Instantiate (GameBoard.Instance.anim2);
			GameObject go7 = Instantiate (GameBoard.Instance.anim2);
			// SetParent keeps world position by default, so localPosition is zeroed right after to
			// place each effect at its slot's own origin. Reparenting also appends the effect as
			// the slot's last child, so the existing item stays at child index 0 for the Destroy
			// calls further down.
			go.transform.SetParent (GameBoard.Instance.slot [0].transform);
			go.transform.localPosition = Vector3.zero;
			go1.transform.SetParent (GameBoard.Instance.slot [1].transform);
			go1.transform.localPosition = Vector3.zero;
            go2.transform.SetParent(GameBoard.Instance.slot[2].transform);
			go2.transform.localPosition = Vector3.zero;
			go3.transform.SetParent (GameBoard.Instance.slot [3].transform);
			go3.transform.localPosition = Vector3.zero;
			go4.transform.SetParent (GameBoard.Instance.slot [4].transform);
			go4.transform.localPosition = Vector3.zero;
			go5.transform.SetParent (GameBoard.Instance.slot [5].transform);
			go5.transform.localPosition = Vector3.zero;
			go6.transform.SetParent (GameBoard.Instance.slot [6].transform);
			go6.transform.localPosition = Vector3.zero;
			go7.transform.SetParent (GameBoard.Instance.slot [7].transform);
			go7.transform.localPosition = Vector3.zero;


			// Instantiate copies the active state of its source, so each copy is switched on
			// explicitly in case anim1 or anim2 is kept inactive. Because this happens after
			// parenting and positioning, the effects first appear already inside their slots.
			go.SetActive (true);
			go1.SetActive (true);
			go2.SetActive (true);
			go3.SetActive (true);
			go4.SetActive (true);
			go5.SetActive (true);
			go6.SetActive (true);
			go7.SetActive (true);

			// The crash sound plays once per cleared row, not once per slot. When isMute is true
			// the row still clears the same way, only silently.
			if (!GameBoard.Instance.isMute) {
				SoundScript.Instance.CrashSoundPlay ();
			}

			// GetChild(0) depends on each slot's item being its first child, with the newly added
			// effect after it. Destroy only takes effect at the end of the frame, so the item and
			// its effect share the slot for the rest of this frame. The effect objects are not
			// removed by this method.
			Destroy (GameBoard.Instance.slot [0].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [1].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [2].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [3].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [4].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [5].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [6].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [7].transform.GetChild (0).gameObject);
			// Ten is passed once per row, not per cell, so two rows cleared with two calls add up
			// to two calls of 10 each.
			sc.UpdateScore (10);
		} else if (row == 1) {
			//reinitialise index to empty
			GameBoard.Instance.isGridHasItem [8] = false;
			// Row 1 covers indices 8 to 15, since 8 × 1 = 8 and 8 + 7 = 15; index 8 is cleared on
			// the line above.
			GameBoard.Instance.isGridHasItem [9] = false;
			GameBoard.Instance.isGridHasItem [10] = false;
			GameBoard.Instance.isGridHasItem [11] = false;
			GameBoard.Instance.isGridHasItem [12] = false;
			GameBoard.Instance.isGridHasItem [13] = false;
			GameBoard.Instance.isGridHasItem [14] = false;
			GameBoard.Instance.isGridHasItem [15] = false;

			// Uses the same anim1/anim2 pattern as row 0, so effects match by offset from row to
			// row: slots 8, 9, 12 and 13 get anim1, and 10, 11, 14 and 15 get anim2.
			GameObject go = Instantiate (GameBoard.Instance.anim1);
			GameObject go1 = Instantiate (GameBoard.Instance.anim1);
			GameObject go2 = Instantiate (GameBoard.Instance.anim2);
			GameObject go3 = Instantiate (GameBoard.Instance.anim2);
			GameObject go4 = Instantiate (GameBoard.Instance.anim1);
			GameObject go5 = Instantiate (GameBoard.Instance.anim1);
			GameObject go6 = Instantiate (GameBoard.Instance.anim2);
			GameObject go7 = Instantiate (GameBoard.Instance.anim2);
			// Offset 0 of this row is slot 8, and each pair of lines moves one slot along, up to
			// slot 15.
			go.transform.SetParent (GameBoard.Instance.slot [8].transform);
			go.transform.localPosition = Vector3.zero;
			go1.transform.SetParent (GameBoard.Instance.slot [9].transform);
			go1.transform.localPosition = Vector3.zero;
			go2.transform.SetParent (GameBoard.Instance.slot [10].transform);
			go2.transform.localPosition = Vector3.zero;
			go3.transform.SetParent (GameBoard.Instance.slot [11].transform);
			go3.transform.localPosition = Vector3.zero;
			go4.transform.SetParent (GameBoard.Instance.slot [12].transform);
			go4.transform.localPosition = Vector3.zero;
			go5.transform.SetParent (GameBoard.Instance.slot [13].transform);
			go5.transform.localPosition = Vector3.zero;
			go6.transform.SetParent (GameBoard.Instance.slot [14].transform);
			go6.transform.localPosition = Vector3.zero;
			go7.transform.SetParent (GameBoard.Instance.slot [15].transform);
			go7.transform.localPosition = Vector3.zero;


			// Activation waits until all eight effects are parented, as in row 0.
			go.SetActive (true);
			go1.SetActive (true);
			go2.SetActive (true);
			go3.SetActive (true);
			go4.SetActive (true);
			go5.SetActive (true);
			go6.SetActive (true);
			go7.SetActive (true);

			// The mute flag is read at the moment of the clear, so muting later does not stop a
			// sound that has already started.
			if (!GameBoard.Instance.isMute) {
				SoundScript.Instance.CrashSoundPlay ();
			}


			// Removes the old items in slots 8 to 15. Their flags are already false, so a
			// placement check made later in this frame treats these cells as empty while the
			// objects still exist.
			Destroy (GameBoard.Instance.slot [8].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [9].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [10].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [11].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [12].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [13].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [14].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [15].transform.GetChild (0).gameObject);
			// Same fixed 10 as every other row; the amount does not depend on which row was
			// cleared.
			sc.UpdateScore (10);

		}  else if (row == 2) {
			//reinitialise index to empty
			GameBoard.Instance.isGridHasItem [16] = false;
			// Row 2 covers indices 16 to 23, since 8 × 2 = 16 and 16 + 7 = 23; index 16 is cleared
			// just above.
			GameBoard.Instance.isGridHasItem [17] = false;
			GameBoard.Instance.isGridHasItem [18] = false;
			GameBoard.Instance.isGridHasItem [19] = false;
			GameBoard.Instance.isGridHasItem [20] = false;
			GameBoard.Instance.isGridHasItem [21] = false;
			GameBoard.Instance.isGridHasItem [22] = false;
			GameBoard.Instance.isGridHasItem [23] = false;

			// Slots 16, 17, 20 and 21 get anim1 copies, and slots 18, 19, 22 and 23 get anim2
			// copies.
			GameObject go = Instantiate (GameBoard.Instance.anim1);
			GameObject go1 = Instantiate (GameBoard.Instance.anim1);
			GameObject go2 = Instantiate (GameBoard.Instance.anim2);
			GameObject go3 = Instantiate (GameBoard.Instance.anim2);
			GameObject go4 = Instantiate (GameBoard.Instance.anim1);
			GameObject go5 = Instantiate (GameBoard.Instance.anim1);
			GameObject go6 = Instantiate (GameBoard.Instance.anim2);
			GameObject go7 = Instantiate (GameBoard.Instance.anim2);
			// Each effect is placed at offset 8 × 2 + k for k from 0 to 7, from slot 16 to slot
			// 23.
			go.transform.SetParent (GameBoard.Instance.slot [16].transform);
			go.transform.localPosition = Vector3.zero;
			go1.transform.SetParent (GameBoard.Instance.slot [17].transform);
			go1.transform.localPosition = Vector3.zero;
			go2.transform.SetParent (GameBoard.Instance.slot [18].transform);
			go2.transform.localPosition = Vector3.zero;
			go3.transform.SetParent (GameBoard.Instance.slot [19].transform);
			go3.transform.localPosition = Vector3.zero;
			go4.transform.SetParent (GameBoard.Instance.slot [20].transform);
			go4.transform.localPosition = Vector3.zero;
			go5.transform.SetParent (GameBoard.Instance.slot [21].transform);
			go5.transform.localPosition = Vector3.zero;
			go6.transform.SetParent (GameBoard.Instance.slot [22].transform);
			go6.transform.localPosition = Vector3.zero;
			go7.transform.SetParent (GameBoard.Instance.slot [23].transform);
			go7.transform.localPosition = Vector3.zero;


			// The effects stay active once switched on; nothing in this method turns them off
			// again.
			go.SetActive (true);
			go1.SetActive (true);
			go2.SetActive (true);
			go3.SetActive (true);
			go4.SetActive (true);
			go5.SetActive (true);
			go6.SetActive (true);
			go7.SetActive (true);

			// A single sound for the whole row, played after the effects are visible and before
			// the items are destroyed.
			if (!GameBoard.Instance.isMute) {
				SoundScript.Instance.CrashSoundPlay ();
			}


			// Index 0 still refers to the old item, because the effect added above was appended
			// after it.
			Destroy (GameBoard.Instance.slot [16].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [17].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [18].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [19].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [20].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [21].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [22].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [23].transform.GetChild (0).gameObject);
			// Adds 10 to the score for row 2.
			sc.UpdateScore (10);
		} else if (row == 3) {
			//reinitialise index to empty
			GameBoard.Instance.isGridHasItem [24] = false;
			// Row 3 covers indices 24 to 31, since 8 × 3 = 24 and 24 + 7 = 31.
			GameBoard.Instance.isGridHasItem [25] = false;
			GameBoard.Instance.isGridHasItem [26] = false;
			GameBoard.Instance.isGridHasItem [27] = false;
			GameBoard.Instance.isGridHasItem [28] = false;
			GameBoard.Instance.isGridHasItem [29] = false;
			GameBoard.Instance.isGridHasItem [30] = false;
			GameBoard.Instance.isGridHasItem [31] = false;

			// Slots 24, 25, 28 and 29 get anim1 copies, and 26, 27, 30 and 31 get anim2 copies.
			GameObject go = Instantiate (GameBoard.Instance.anim1);
			GameObject go1 = Instantiate (GameBoard.Instance.anim1);
			GameObject go2 = Instantiate (GameBoard.Instance.anim2);
			GameObject go3 = Instantiate (GameBoard.Instance.anim2);
			GameObject go4 = Instantiate (GameBoard.Instance.anim1);
			GameObject go5 = Instantiate (GameBoard.Instance.anim1);
			GameObject go6 = Instantiate (GameBoard.Instance.anim2);
			GameObject go7 = Instantiate (GameBoard.Instance.anim2);
			// Each effect is centred in its slot by the zeroed localPosition that follows its
			// SetParent.
			go.transform.SetParent (GameBoard.Instance.slot [24].transform);
			go.transform.localPosition = Vector3.zero;
			go1.transform.SetParent (GameBoard.Instance.slot [25].transform);
			go1.transform.localPosition = Vector3.zero;
			go2.transform.SetParent (GameBoard.Instance.slot [26].transform);
			go2.transform.localPosition = Vector3.zero;
			go3.transform.SetParent (GameBoard.Instance.slot [27].transform);
			go3.transform.localPosition = Vector3.zero;
			go4.transform.SetParent (GameBoard.Instance.slot [28].transform);
			go4.transform.localPosition = Vector3.zero;
			go5.transform.SetParent (GameBoard.Instance.slot [29].transform);
			go5.transform.localPosition = Vector3.zero;
			go6.transform.SetParent (GameBoard.Instance.slot [30].transform);
			go6.transform.localPosition = Vector3.zero;
			go7.transform.SetParent (GameBoard.Instance.slot [31].transform);
			go7.transform.localPosition = Vector3.zero;


			// Switched on only after every effect in the row has its parent.
			go.SetActive (true);
			go1.SetActive (true);
			go2.SetActive (true);
			go3.SetActive (true);
			go4.SetActive (true);
			go5.SetActive (true);
			go6.SetActive (true);
			go7.SetActive (true);

			// Skipped when GameBoard.Instance.isMute is set; the clear itself does not depend on
			// it.
			if (!GameBoard.Instance.isMute) {
				SoundScript.Instance.CrashSoundPlay ();
			}


			// Clears the items in slots 24 to 31; each slot is expected to hold one item as its
			// first child.
			Destroy (GameBoard.Instance.slot [24].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [25].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [26].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [27].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [28].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [29].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [30].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [31].transform.GetChild (0).gameObject);
			// The score changes only after all eight Destroy calls have been made.
			sc.UpdateScore (10);
		} else if (row == 4) {
			//reinitialise index to empty
			GameBoard.Instance.isGridHasItem [32] = false;
			// Row 4 covers indices 32 to 39, since 8 × 4 = 32 and 32 + 7 = 39.
			GameBoard.Instance.isGridHasItem [33] = false;
			GameBoard.Instance.isGridHasItem [34] = false;
			GameBoard.Instance.isGridHasItem [35] = false;
			GameBoard.Instance.isGridHasItem [36] = false;
			GameBoard.Instance.isGridHasItem [37] = false;
			GameBoard.Instance.isGridHasItem [38] = false;
			GameBoard.Instance.isGridHasItem [39] = false;

			// Slots 32, 33, 36 and 37 get anim1 copies, and 34, 35, 38 and 39 get anim2 copies.
			GameObject go = Instantiate (GameBoard.Instance.anim1);
			GameObject go1 = Instantiate (GameBoard.Instance.anim1);
			GameObject go2 = Instantiate (GameBoard.Instance.anim2);
			GameObject go3 = Instantiate (GameBoard.Instance.anim2);
			GameObject go4 = Instantiate (GameBoard.Instance.anim1);
			GameObject go5 = Instantiate (GameBoard.Instance.anim1);
			GameObject go6 = Instantiate (GameBoard.Instance.anim2);
			GameObject go7 = Instantiate (GameBoard.Instance.anim2);
			// Slot 32 is offset 0 of row 4; the lines below continue one slot at a time up to 39.
			go.transform.SetParent (GameBoard.Instance.slot [32].transform);
			go.transform.localPosition = Vector3.zero;
			go1.transform.SetParent (GameBoard.Instance.slot [33].transform);
			go1.transform.localPosition = Vector3.zero;
			go2.transform.SetParent (GameBoard.Instance.slot [34].transform);
			go2.transform.localPosition = Vector3.zero;
			go3.transform.SetParent (GameBoard.Instance.slot [35].transform);
			go3.transform.localPosition = Vector3.zero;
			go4.transform.SetParent (GameBoard.Instance.slot [36].transform);
			go4.transform.localPosition = Vector3.zero;
			go5.transform.SetParent (GameBoard.Instance.slot [37].transform);
			go5.transform.localPosition = Vector3.zero;
			go6.transform.SetParent (GameBoard.Instance.slot [38].transform);
			go6.transform.localPosition = Vector3.zero;
			go7.transform.SetParent (GameBoard.Instance.slot [39].transform);
			go7.transform.localPosition = Vector3.zero;


			// Activation comes after placement so no effect appears at the scene root.
			go.SetActive (true);
			go1.SetActive (true);
			go2.SetActive (true);
			go3.SetActive (true);
			go4.SetActive (true);
			go5.SetActive (true);
			go6.SetActive (true);
			go7.SetActive (true);

			// One sound per row, as in the other branches.
			if (!GameBoard.Instance.isMute) {
				SoundScript.Instance.CrashSoundPlay ();
			}


			// Destroys the items in slots 32 to 39 at the end of the frame; their flags were
			// already reset at the start of this branch.
			Destroy (GameBoard.Instance.slot [32].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [33].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [34].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [35].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [36].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [37].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [38].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [39].transform.GetChild (0).gameObject);

			// Adds 10 for row 4.
			sc.UpdateScore (10);
		} else if (row == 5) {
			//reinitialise index to empty
			GameBoard.Instance.isGridHasItem [40] = false;
			// Row 5 covers indices 40 to 47, since 8 × 5 = 40 and 40 + 7 = 47.
			GameBoard.Instance.isGridHasItem [41] = false;
			GameBoard.Instance.isGridHasItem [42] = false;
			GameBoard.Instance.isGridHasItem [43] = false;
			GameBoard.Instance.isGridHasItem [44] = false;
			GameBoard.Instance.isGridHasItem [45] = false;
			GameBoard.Instance.isGridHasItem [46] = false;
			GameBoard.Instance.isGridHasItem [47] = false;

			// Slots 40, 41, 44 and 45 get anim1 copies, and 42, 43, 46 and 47 get anim2 copies.
			GameObject go = Instantiate (GameBoard.Instance.anim1);
			GameObject go1 = Instantiate (GameBoard.Instance.anim1);
			GameObject go2 = Instantiate (GameBoard.Instance.anim2);
			GameObject go3 = Instantiate (GameBoard.Instance.anim2);
			GameObject go4 = Instantiate (GameBoard.Instance.anim1);
			GameObject go5 = Instantiate (GameBoard.Instance.anim1);
			GameObject go6 = Instantiate (GameBoard.Instance.anim2);
			GameObject go7 = Instantiate (GameBoard.Instance.anim2);
			// Parent and localPosition are set in pairs, so each effect is centred in its slot
			// before the next one is handled.
			go.transform.SetParent (GameBoard.Instance.slot [40].transform);
			go.transform.localPosition = Vector3.zero;
			go1.transform.SetParent (GameBoard.Instance.slot [41].transform);
			go1.transform.localPosition = Vector3.zero;
			go2.transform.SetParent (GameBoard.Instance.slot [42].transform);
			go2.transform.localPosition = Vector3.zero;
			go3.transform.SetParent (GameBoard.Instance.slot [43].transform);
			go3.transform.localPosition = Vector3.zero;
			go4.transform.SetParent (GameBoard.Instance.slot [44].transform);
			go4.transform.localPosition = Vector3.zero;
			go5.transform.SetParent (GameBoard.Instance.slot [45].transform);
			go5.transform.localPosition = Vector3.zero;
			go6.transform.SetParent (GameBoard.Instance.slot [46].transform);
			go6.transform.localPosition = Vector3.zero;
			go7.transform.SetParent (GameBoard.Instance.slot [47].transform);
			go7.transform.localPosition = Vector3.zero;


			// All eight effects become active in the same frame.
			go.SetActive (true);
			go1.SetActive (true);
			go2.SetActive (true);
			go3.SetActive (true);
			go4.SetActive (true);
			go5.SetActive (true);
			go6.SetActive (true);
			go7.SetActive (true);

			// Sound is played unless muted.
			if (!GameBoard.Instance.isMute) {
				SoundScript.Instance.CrashSoundPlay ();
			}


			// Removes the items in slots 40 to 47 through child index 0.
			Destroy (GameBoard.Instance.slot [40].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [41].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [42].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [43].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [44].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [45].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [46].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [47].transform.GetChild (0).gameObject);
			// Adds 10 for row 5.
			sc.UpdateScore (10);
		} else if (row == 6) {
			//reinitialise index to empty
			GameBoard.Instance.isGridHasItem [48] = false;
			// Row 6 covers indices 48 to 55, since 8 × 6 = 48 and 48 + 7 = 55.
			GameBoard.Instance.isGridHasItem [49] = false;
			GameBoard.Instance.isGridHasItem [50] = false;
			GameBoard.Instance.isGridHasItem [51] = false;
			GameBoard.Instance.isGridHasItem [52] = false;
			GameBoard.Instance.isGridHasItem [53] = false;
			GameBoard.Instance.isGridHasItem [54] = false;
			GameBoard.Instance.isGridHasItem [55] = false;

			// Slots 48, 49, 52 and 53 get anim1 copies, and 50, 51, 54 and 55 get anim2 copies.
			GameObject go = Instantiate (GameBoard.Instance.anim1);
			GameObject go1 = Instantiate (GameBoard.Instance.anim1);
			GameObject go2 = Instantiate (GameBoard.Instance.anim2);
			GameObject go3 = Instantiate (GameBoard.Instance.anim2);
			GameObject go4 = Instantiate (GameBoard.Instance.anim1);
			GameObject go5 = Instantiate (GameBoard.Instance.anim1);
			GameObject go6 = Instantiate (GameBoard.Instance.anim2);
			GameObject go7 = Instantiate (GameBoard.Instance.anim2);
			// Each effect lands in slot 48 + k for k from 0 to 7.
			go.transform.SetParent (GameBoard.Instance.slot [48].transform);
			go.transform.localPosition = Vector3.zero;
			go1.transform.SetParent (GameBoard.Instance.slot [49].transform);
			go1.transform.localPosition = Vector3.zero;
			go2.transform.SetParent (GameBoard.Instance.slot [50].transform);
			go2.transform.localPosition = Vector3.zero;
			go3.transform.SetParent (GameBoard.Instance.slot [51].transform);
			go3.transform.localPosition = Vector3.zero;
			go4.transform.SetParent (GameBoard.Instance.slot [52].transform);
			go4.transform.localPosition = Vector3.zero;
			go5.transform.SetParent (GameBoard.Instance.slot [53].transform);
			go5.transform.localPosition = Vector3.zero;
			go6.transform.SetParent (GameBoard.Instance.slot [54].transform);
			go6.transform.localPosition = Vector3.zero;
			go7.transform.SetParent (GameBoard.Instance.slot [55].transform);
			go7.transform.localPosition = Vector3.zero;


			// Switched on after parenting, as in every branch.
			go.SetActive (true);
			go1.SetActive (true);
			go2.SetActive (true);
			go3.SetActive (true);
			go4.SetActive (true);
			go5.SetActive (true);
			go6.SetActive (true);
			go7.SetActive (true);

			// The crash sound is heard once for this row unless muted.
			if (!GameBoard.Instance.isMute) {
				SoundScript.Instance.CrashSoundPlay ();
			}


			// Destroys the old items in slots 48 to 55; the effects added above stay behind as the
			// slots' remaining children.
			Destroy (GameBoard.Instance.slot [48].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [49].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [50].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [51].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [52].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [53].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [54].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [55].transform.GetChild (0).gameObject);
			// Adds 10 for row 6.
			sc.UpdateScore (10);
		} else if (row == 7) {
			//reinitialise index to empty
			GameBoard.Instance.isGridHasItem [56] = false;
			// Row 7 is the last row: 8 × 7 = 56 and 56 + 7 = 63, the highest index this method
			// uses, which is why both arrays need at least 64 entries.
			GameBoard.Instance.isGridHasItem [57] = false;
			GameBoard.Instance.isGridHasItem [58] = false;
			GameBoard.Instance.isGridHasItem [59] = false;
			GameBoard.Instance.isGridHasItem [60] = false;
			GameBoard.Instance.isGridHasItem [61] = false;
			GameBoard.Instance.isGridHasItem [62] = false;
			GameBoard.Instance.isGridHasItem [63] = false;

			// Slots 56, 57, 60 and 61 get anim1 copies, and 58, 59, 62 and 63 get anim2 copies.
			GameObject go = Instantiate (GameBoard.Instance.anim1);
			GameObject go1 = Instantiate (GameBoard.Instance.anim1);
			GameObject go2 = Instantiate (GameBoard.Instance.anim2);
			GameObject go3 = Instantiate (GameBoard.Instance.anim2);
			GameObject go4 = Instantiate (GameBoard.Instance.anim1);
			GameObject go5 = Instantiate (GameBoard.Instance.anim1);
			GameObject go6 = Instantiate (GameBoard.Instance.anim2);
			GameObject go7 = Instantiate (GameBoard.Instance.anim2);

			// Same pairing of SetParent with a zeroed localPosition, from slot 56 to slot 63.
			go.transform.SetParent (GameBoard.Instance.slot [56].transform);
			go.transform.localPosition = Vector3.zero;
			go1.transform.SetParent (GameBoard.Instance.slot [57].transform);
			go1.transform.localPosition = Vector3.zero;
			go2.transform.SetParent (GameBoard.Instance.slot [58].transform);
			go2.transform.localPosition = Vector3.zero;
			go3.transform.SetParent (GameBoard.Instance.slot [59].transform);
			go3.transform.localPosition = Vector3.zero;
			go4.transform.SetParent (GameBoard.Instance.slot [60].transform);
			go4.transform.localPosition = Vector3.zero;
			go5.transform.SetParent (GameBoard.Instance.slot [61].transform);
			go5.transform.localPosition = Vector3.zero;
			go6.transform.SetParent (GameBoard.Instance.slot [62].transform);
			go6.transform.localPosition = Vector3.zero;
			go7.transform.SetParent (GameBoard.Instance.slot [63].transform);
			go7.transform.localPosition = Vector3.zero;


			// Activated once all eight are in place.
			go.SetActive (true);
			go1.SetActive (true);
			go2.SetActive (true);
			go3.SetActive (true);
			go4.SetActive (true);
			go5.SetActive (true);
			go6.SetActive (true);
			go7.SetActive (true);

			// The sound plays once per row unless muted.
			if (!GameBoard.Instance.isMute) {
				SoundScript.Instance.CrashSoundPlay ();
			}


			// Removes the items in slots 56 to 63; like the other rows, this relies on each item
			// being the slot's first child.
			Destroy (GameBoard.Instance.slot [56].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [57].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [58].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [59].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [60].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [61].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [62].transform.GetChild (0).gameObject);
			Destroy (GameBoard.Instance.slot [63].transform.GetChild (0).gameObject);
			// Adds 10 for row 7, the same amount as every other row.
			sc.UpdateScore (10);
		}
	}
}
