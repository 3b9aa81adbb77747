/*
 * Decides what a released shape does. The shape's name picks one branch, and that branch holds the
 * shape's legal anchors, the cells it really fills and the slot offset for each child in turn.
 * GameBoard.Instance.isGridHasItem is the shared record of taken cells: every branch reads it
 * before moving anything and sets it only for real cells, never for fillers. The slots array
 * supplies the slot each block moves into, while filler removal goes through
 * GameBoard.Instance.slot at the same index. A placed shape ends with ClearShadow, an optional
 * drag sound, a score update, a crack coroutine given the anchor slot's name and a delayed
 * Destroy; a refused one calls GoToIntialPosition.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class PanelScript : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// Settles the dragged shape on the 8×8 board or sends it back to its start. anchor is
    /// the cell that receives the shape's first child. Cells are numbered row by row, so the row is
    /// anchor / 8 and the column anchor % 8; offset +1 is the cell to the right and +8 the cell below.
    /// Each branch runs three stages in order: it checks the anchor range, then checks occupancy,
    /// and only then moves pieces. A rejected drop therefore never leaves part of a shape on the
    /// board.
    /// </summary>
    public void ShapeFill()
    {
        // Dispatch is on the exact GameObject name. A shape whose name matches none of these
        // branches is neither placed nor sent back by this method.
        if (transform.name == "Shape1")
        {
            // The anchor column must be 0 to 6 so that anchor + 1 stays in the same row. At anchor 7
            // the second cell would be 8, the first cell of the next row. Any row is allowed.
            // Every test fails for a negative anchor or one above 62, and || stops at the first true
            // test. The array reads below therefore never run with an index outside 0 to 63.
            if ((anchor >= 0 && anchor <= 6) || (anchor >= 8 && anchor <= 14) || (anchor >= 16 && anchor <= 22) || (anchor >= 24 && anchor <= 30)
                || (anchor >= 32 && anchor <= 38) || (anchor >= 40 && anchor <= 46) || (anchor >= 48 && anchor <= 54) || (anchor >= 56 && anchor <= 62))
            {
                // Both cells are checked before anything moves, so the drop is all or nothing.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true)
                {
                    // name stays empty until the first child moves. The two-child pass always runs
                    // first, so by the time the coroutine starts name holds the anchor slot's
                    // name; with the slots built by Scenes, anchor 5 gives "5". Inside this block
                    // the local hides the component's inherited name property, which is why the
                    // dispatch above reads transform.name.
                    string name = string.Empty;
                    // Each pass moves the current first child, so childCount falls by one per pass
                    // and decides which cell that child goes to. The prefab's children must
                    // therefore be in the same order as the offsets. Only the branches inside this
                    // loop remove a child, so the shape must hold exactly the number of children
                    // the largest branch expects, here 2. Any other count would never decrease.
                    while (this.transform.childCount > 0)
                    {
                        // With two children the first pass always lands here, so the first child
                        // always goes to the anchor.
                        if (this.transform.childCount == 2)
                        {
                            // The reference is taken before SetParent because afterwards index 0
                            // names the next piece still in the shape.
                            Transform takeChild = transform.GetChild(0);
                            // SetParent with one argument keeps the world position, rotation and
                            // scale. The piece's local values therefore still reflect the shape's
                            // layout rather than the slot's, and the next two lines correct that.
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            // Returns the piece to the slot's own scale after the world-preserving
                            // reparent.
                            takeChild.transform.localScale = Vector3.one;
                            // In EnvelopeParent mode the fitter stretches the piece's anchors over
                            // its new parent and zeroes its anchored position, so this is what
                            // makes it cover the slot. Every child must carry an
                            // AspectRatioFitter. A missing one throws here after earlier pieces
                            // have already been moved and flagged, and the shape is then neither
                            // fully placed nor returned.
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            // The flag is set only once the piece is in the slot. A later drop
                            // over this cell then fails the occupancy check.
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            // Only the anchor slot's name is kept, because it is the one the crack
                            // coroutine receives.
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // Second pass, one child left, which goes to the cell on the right.
                            // Example: at anchor 14, column 6, the pieces fill 14 and 15, and 15
                            // is the last cell of that row.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            // Marks the right-hand cell as taken, just as the first pass did for
                            // the anchor.
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                        }


                    }
                    // Reached only after every piece has left the shape; the return paths below do
                    // not call it.
                    ClearShadow();
                    // The drag sound depends on the mute flag only; placement and scoring happen
                    // either way.
                    if (!GameBoard.Instance.isMute)
                    {
                        // Played through the shared SoundScript.Instance, not through anything on
                        // the shape.
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Two points, one for each cell of the pair.
                    sc.UpdateScore(2);//Number is updates by the point incremented for every cell fill.
                    // The coroutine runs on this component, so Unity stops it when this GameObject
                    // is destroyed 0.2 s later. Any step it would take after that does not run.
                    StartCoroutine(Shape1Crack(name));
                    // The shape is empty by now. The delay keeps the object, and with it the
                    // coroutine above, alive for 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // A cell under the shape is taken. Nothing has moved yet, so returning the
                    // shape is all that is needed.
                    GoToIntialPosition();
                }
            }
            else
            {
                // The anchor is out of range, including a negative anchor, so the shape goes back.
                GoToIntialPosition();
            }

        }
        else if (transform.name == "Shape2")
        {
            // A 2×2 square needs a free column to the right and a free row below, so the anchor
            // column and row are both 0 to 6. The largest anchor is 54, whose far corner is 54 + 9
            // = 63, the last cell.
            if ((anchor >= 0 && anchor <= 6) || (anchor >= 8 && anchor <= 14) || (anchor >= 16 && anchor <= 22) || (anchor >= 24 && anchor <= 30)
                || (anchor >= 32 && anchor <= 38) || (anchor >= 40 && anchor <= 46) || (anchor >= 48 && anchor <= 54))
            {
                // All four cells of the square are checked, in the same order the pieces are
                // placed below.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true
                    && GameBoard.Instance.isGridHasItem[anchor + 9] != true)
                {
                    // Set on the first pass only. At anchor 10 it holds "10" for Shape2Crack.
                    string name = string.Empty;
                    // Four passes, one per child. The count falls 4, 3, 2, 1 and the loop ends at
                    // 0.
                    while (this.transform.childCount > 0)
                    {
                        // The four children go top-left, top-right, bottom-left, bottom-right,
                        // into offsets 0, 1, 8 and 9 as the count falls from 4 to 1. Example: at
                        // anchor 10 they fill 10, 11, 18 and 19.
                        if (this.transform.childCount == 4)
                        {
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            // Flags are set one cell at a time as each piece arrives. All four
                            // cells were seen free above, so none of these writes lands on a taken
                            // cell.
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // Three children left: the top-right piece.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // The bottom-left piece goes one row down, to anchor + 8.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // Last piece, bottom-right. At anchor 54 this is slot 63, the final
                            // cell, which is why the anchor range stops at 54.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 9] = true;
                        }


                    }
                    // The shape has no children left at this point.
                    ClearShadow();
                    // With sound off the placement still completes; only the sound is skipped.
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Four points for the four cells.
                    sc.UpdateScore(4);//Number is updates by the point incremented for every cell fill.
                    // The coroutine gets the anchor slot's name, not its index.
                    StartCoroutine(Shape2Crack(name));
                    // Same 0.2 s delay as in the Shape1 branch, for the same coroutine.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the four cells is taken. No child has moved and no flag is set, so
                    // sending the shape back is all that is needed.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchors in column 7 or row 7 land here. Anchor 7 would put its right half at 8,
                // on the next row, and anchor 56 would need cell 64.
                GoToIntialPosition();
            }

        }
        else if (transform.name == "Shape3")
        {
            // A row of three needs columns 0 to 5; at column 6, anchor + 2 would be the first cell
            // of the next row. The largest anchor is 61, which reaches 63.
            if ((anchor >= 0 && anchor <= 5) || (anchor >= 8 && anchor <= 13) || (anchor >= 16 && anchor <= 21) || (anchor >= 24 && anchor <= 29)
                || (anchor >= 32 && anchor <= 37) || (anchor >= 40 && anchor <= 45) || (anchor >= 48 && anchor <= 53) || (anchor >= 56 && anchor <= 61))
            {
                // This is declared before the occupancy check, but it is only assigned once the
                // first piece moves.
                string name = string.Empty;
                // All three cells, left to right, must be free. Example: anchor 13 needs 13, 14
                // and 15.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true)
                {
                    // Three passes; the count falls from 3 to 0.
                    while (this.transform.childCount > 0)
                    {
                        // The three pieces go left to right into anchor, anchor + 1 and anchor + 2.
                        if (this.transform.childCount == 3)
                        {
                            // The first child goes to the anchor and also supplies the name for
                            // Shape3Crack.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // Middle piece, anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // Last piece, anchor + 2. At anchor 61 that is 63.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                        }


                    }
                    // Every piece has left the shape before this runs.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Three points.
                    sc.UpdateScore(3);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine for this shape, given the anchor slot's name.
                    StartCoroutine(Shape3Crack(name));
                    // Removes the now empty shape 0.2 s later.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // A taken cell among the three sends the shape back untouched.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Columns 6 and 7 fail here. Anchor 6 would reach 8, on the next row, and anchor
                // 62 would reach 64, past the board.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape4")
        {
            // A single cell fits anywhere, so the eight ranges together amount to 0 to 63.
            if ((anchor >= 0 && anchor <= 7) || (anchor >= 8 && anchor <= 15) || (anchor >= 16 && anchor <= 23) || (anchor >= 24 && anchor <= 31)
                || (anchor >= 32 && anchor <= 39) || (anchor >= 40 && anchor <= 47) || (anchor >= 48 && anchor <= 55) || (anchor >= 56 && anchor <= 63))
            {
                // Only ever the anchor slot's name, since the shape has a single piece.
                string name = string.Empty;
                // One flag decides the drop.
                if (GameBoard.Instance.isGridHasItem[anchor] != true)
                {
                    // One pass for the single child.
                    while (this.transform.childCount > 0)
                    {
                        // With one child the loop runs once. A shape holding more children would
                        // find no branch for the higher count.
                        if (this.transform.childCount == 1)
                        {
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            // The one cell is marked taken.
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            name = slots[anchor].gameObject.transform.name;
                        }


                    }
                    // Runs once the only child has moved.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // One point.
                    sc.UpdateScore(1);//Number is updates by the point incremented for every cell fill.
                    // Shape4Crack gets the anchor slot's name.
                    StartCoroutine(Shape4Crack(name));
                    // The empty shape is removed after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // The cell is taken, so the single piece goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Only an anchor outside 0 to 63 reaches this, a negative one for example.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape5")
        {
            // The 3×3 block needs columns and rows 0 to 5. The largest anchor is 45, with its far
            // corner at 45 + 18 = 63.
            if ((anchor >= 0 && anchor <= 5) || (anchor >= 8 && anchor <= 13) || (anchor >= 16 && anchor <= 21) || (anchor >= 24 && anchor <= 29)
                || (anchor >= 32 && anchor <= 37) || (anchor >= 40 && anchor <= 45))
            {
                // All nine cells of the block must be free.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true
                && GameBoard.Instance.isGridHasItem[anchor + 9] != true && GameBoard.Instance.isGridHasItem[anchor + 10] != true && GameBoard.Instance.isGridHasItem[anchor + 16] != true && GameBoard.Instance.isGridHasItem[anchor + 17] != true
                && GameBoard.Instance.isGridHasItem[anchor + 18] != true)
                {
                    // Holds the anchor slot's name once the first of the nine children moves.
                    string name = string.Empty;
                    // Nine passes, one per child, ending when the count reaches 0.
                    while (this.transform.childCount > 0)
                    {
                        // There are nine children in row order: offsets 0, 1, 2 for the top row,
                        // 8, 9, 10 for the middle and 16, 17, 18 for the bottom. They are consumed
                        // as the count falls from 9 to 1. Example: at anchor 0 the block covers 0–2,
                        // 8–10 and 16–18.
                        if (this.transform.childCount == 9)
                        {
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            // Here the flag is set before the scale and fit. The order inside a
                            // pass makes no difference because nothing in the loop reads the
                            // flags.
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 8)
                        {
                            // Top row, middle: anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 7)
                        {
                            // Top row, right: anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                        }
                        else if (this.transform.childCount == 6)
                        {
                            // The middle row starts one row down, at anchor + 8.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                        }
                        else if (this.transform.childCount == 5)
                        {
                            // The centre cell, anchor + 9.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 9] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 4)
                        {
                            // Middle row, right: anchor + 10.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 10] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // The bottom row starts two rows down, at anchor + 16.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 16] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // Bottom row, middle: anchor + 17.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 17].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 17] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // Last child, bottom-right, at anchor + 18. At anchor 45 the block
                            // fills 45 to 47, 53 to 55 and 61 to 63.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 18].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 18] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }

                    // All nine children now sit in slots.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Nine points, one per cell of the block.
                    sc.UpdateScore(9);//Number is updates by the point incremented for every cell fill.
                    // The anchor slot's name goes to Shape5Crack.
                    StartCoroutine(Shape5Crack(name));
                    // The emptied shape object goes 0.2 s later.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // Any one of the nine cells being taken is enough to refuse the drop.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 46 is refused because its right column would be 48, the start of the next
                // row; anchor 48 is refused because its bottom row would run past 63.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape6")
        {
            // A row of four needs columns 0 to 4; at column 5, anchor + 3 would wrap into the next
            // row.
            if ((anchor >= 0 && anchor <= 4) || (anchor >= 8 && anchor <= 12) || (anchor >= 16 && anchor <= 20) || (anchor >= 24 && anchor <= 28)
                || (anchor >= 32 && anchor <= 36) || (anchor >= 40 && anchor <= 44) || (anchor >= 48 && anchor <= 52) || (anchor >= 56 && anchor <= 60))
            {
                // The four cells in the row must be free. Example: anchor 60 needs 60 to 63.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true && GameBoard.Instance.isGridHasItem[anchor + 3] != true)
                {
                    // Set when the first child moves.
                    string name = string.Empty;
                    // Four passes, one per child.
                    while (this.transform.childCount > 0)
                    {
                        // The pieces go left to right into offsets 0 to 3.
                        if (this.transform.childCount == 4)
                        {
                            // The leftmost piece goes to the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // Second piece, anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // Third piece, anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // Rightmost piece, anchor + 3. At anchor 4 that is 7, the end of the
                            // first row.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 3].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 3] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // All four pieces are in slots now.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Four points.
                    sc.UpdateScore(4);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine for the row of four, given the anchor slot's name.
                    StartCoroutine(Shape6Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // A taken cell among the four sends the shape back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 5 is refused because its last cell would be 8, on the next row.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape7")
        {
            // A vertical pair only needs a row below, so any column is allowed and the ranges
            // together are 0 to 55. The lower cell is then at most 55 + 8 = 63.
            if ((anchor >= 0 && anchor <= 7) || (anchor >= 8 && anchor <= 15) || (anchor >= 16 && anchor <= 23) || (anchor >= 24 && anchor <= 31)
                || (anchor >= 32 && anchor <= 39) || (anchor >= 40 && anchor <= 47) || (anchor >= 48 && anchor <= 55))
            {
                // The anchor and the cell directly below it must both be free.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true)
                {
                    // Holds the upper cell's slot name after the first pass.
                    string name = string.Empty;
                    // Two passes, one per child.
                    while (this.transform.childCount > 0)
                    {
                        // The upper piece goes to anchor and the lower to anchor + 8.
                        if (this.transform.childCount == 2)
                        {
                            // The upper piece goes to the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // The lower piece goes one row down. Example: at anchor 55 it goes to
                            // 63.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // Both pieces are in place.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Two points.
                    sc.UpdateScore(2);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine for the vertical pair.
                    StartCoroutine(Shape7Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the two cells is taken, so the pair goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Row 7 is refused: anchor 56 would need cell 64.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape8")
        {
            // Three cells downward need rows 0 to 5. The anchor is therefore 0 to 47 and the
            // lowest cell at most 47 + 16 = 63.
            if ((anchor >= 0 && anchor <= 7) || (anchor >= 8 && anchor <= 15) || (anchor >= 16 && anchor <= 23) || (anchor >= 24 && anchor <= 31)
                || (anchor >= 32 && anchor <= 39) || (anchor >= 40 && anchor <= 47))
            {
                // The column of three cells must be free. Example: anchor 47 needs 47, 55 and 63.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true && GameBoard.Instance.isGridHasItem[anchor + 16] != true)
                {
                    // Set from the top piece's slot.
                    string name = string.Empty;
                    // Three passes, one per child.
                    while (this.transform.childCount > 0)
                    {
                        // The pieces go top to bottom into anchor, anchor + 8 and anchor + 16.
                        if (this.transform.childCount == 3)
                        {
                            // The top piece goes to the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // The middle piece goes one row down.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // The bottom piece goes two rows down.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 16] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // All three pieces have left the shape.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Three points.
                    sc.UpdateScore(3);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine for the column of three.
                    StartCoroutine(Shape8Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // A taken cell in the column sends the shape back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 48 is refused because its lowest cell would be 64.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape9")
        {
            // Four cells downward need rows 0 to 4. The anchor is therefore 0 to 39 and the lowest
            // cell at most 39 + 24 = 63.
            if ((anchor >= 0 && anchor <= 7) || (anchor >= 8 && anchor <= 15) || (anchor >= 16 && anchor <= 23) || (anchor >= 24 && anchor <= 31)
                || (anchor >= 32 && anchor <= 39))
            {
                // Four cells down the anchor's column must be free. Example: anchor 39 needs 39,
                // 47, 55 and 63.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true && GameBoard.Instance.isGridHasItem[anchor + 16] != true && GameBoard.Instance.isGridHasItem[anchor + 24] != true)
                {
                    // Set from the top piece's slot.
                    string name = string.Empty;
                    // Four passes, one per child.
                    while (this.transform.childCount > 0)
                    {
                        // The pieces go top to bottom into offsets 0, 8, 16 and 24.
                        if (this.transform.childCount == 4)
                        {
                            // The top piece goes to the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // Second piece, one row down.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // Third piece, two rows down.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 16] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // Bottom piece, three rows down.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 24].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 24] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // The column is fully placed here.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Four points.
                    sc.UpdateScore(4);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine for the column of four.
                    StartCoroutine(Shape9Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // A taken cell in the column sends the shape back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Rows 5 to 7 are refused; anchor 40 would reach 64.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape10")
        {
            // The range covers the shape's whole 2×2 frame, filler corner included, so columns and
            // rows 0 to 6, even though only three cells get filled.
            if ((anchor >= 0 && anchor <= 6) || (anchor >= 8 && anchor <= 14) || (anchor >= 16 && anchor <= 22) || (anchor >= 24 && anchor <= 30)
                || (anchor >= 32 && anchor <= 38) || (anchor >= 40 && anchor <= 46) || (anchor >= 48 && anchor <= 54))
            {
                // Only the three cells the shape really fills are checked. anchor + 9 is the empty
                // corner of the frame and may already be occupied; its filler is destroyed on
                // arrival, so it does not clash with what is there.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Four passes: three real cells, then the filler.
                    while (this.transform.childCount > 0)
                    {
                        // The shape holds four children for its 2×2 frame. The first three become
                        // real cells; the fourth stands in for the empty corner.
                        if (this.transform.childCount == 4)
                        {
                            // The top-left real cell goes to the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // The top-right real cell, anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // The bottom-left real cell, anchor + 8, which is this shape's last
                            // real piece.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // The fourth child is a filler for the empty bottom-right corner of
                            // the 2×2 frame, not a real cell. It is parented to that corner's slot
                            // only so it can be removed, and the cell's occupancy flag is never
                            // set. Example: at anchor 20 the pieces fill 20, 21 and 28, and 29 is
                            // left as it was.
                            Transform takeChild = transform.GetChild(0);
                            // The filler is moved like a real piece so that it becomes the last
                            // child of slot anchor + 9 and can be picked out there. Example: at
                            // anchor 54 this is slot 63.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            // The filler moved just above is removed here. SetParent made it the
                            // last child of slots[anchor + 9], so the child at childCount - 1 is
                            // that filler and not a piece already in the slot. This line indexes
                            // GameBoard.Instance.slot rather than slots, so both arrays must hold
                            // the same slot object at each index, or a child of a different object
                            // is destroyed. Destroy takes effect at the end of the frame, so until
                            // then the filler still counts among that slot's children.
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }


                    }
                    // The shape is empty: three pieces are placed and the filler has been moved
                    // out.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Three points. The four children include one filler, which earns nothing.
                    sc.UpdateScore(3);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape10Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the three real cells is taken, so the shape goes back with nothing
                    // moved.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Column 7 and row 7 are refused. Anchor 7 would put the top-right piece at 8, on
                // the next row.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape11")
        {
            // The frame is 2 wide and 3 tall, so columns 0 to 6 and rows 0 to 5. The largest
            // anchor is 46, which reaches 46 + 17 = 63.
            if ((anchor >= 0 && anchor <= 6) || (anchor >= 8 && anchor <= 14) || (anchor >= 16 && anchor <= 22) || (anchor >= 24 && anchor <= 30)
                || (anchor >= 32 && anchor <= 38) || (anchor >= 40 && anchor <= 46))
            {
                // This checks the left column (anchor, anchor + 8 and anchor + 16) and anchor + 1 beside
                // the top. The filler cells 9 and 17 are left unchecked.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true && GameBoard.Instance.isGridHasItem[anchor + 16] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Six passes: four real cells, then two fillers.
                    while (this.transform.childCount > 0)
                    {
                        // The six children are not in row order. They map to 0, 1, 8 and 16, then
                        // the fillers 9 and 17, so the prefab must list its real cells before its
                        // fillers.
                        if (this.transform.childCount == 6)
                        {
                            // The top-left real cell goes to the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;

                        }
                        else if (this.transform.childCount == 5)
                        {
                            // The top-right real cell, anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 4)
                        {
                            // The middle-left real cell, anchor + 8.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // The bottom-left real cell, anchor + 16, which is the last real
                            // piece.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 16] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // Both remaining children are fillers for the empty right-hand cells
                            // below the top row. Each is destroyed right after it is moved.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 46 this filler goes to slot 55 and is removed
                            // there, and cell 55 keeps whatever flag it had.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // The second filler goes to anchor + 17; at anchor 46 that is 63.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 17].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 17].transform.GetChild(GameBoard.Instance.slot[anchor + 17].transform.childCount - 1).gameObject);
                        }


                    }
                    // Four real pieces are placed and both fillers have been moved out.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Four points for the four filled cells out of six children.
                    sc.UpdateScore(4);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape11Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the four real cells is taken, so the shape goes back unchanged.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 47 is refused because its right column would wrap to 48, and anchor 48 is
                // refused because its bottom row would reach 64.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape12")
        {
            // This uses the same 2×2 frame as Shape10, so columns and rows 0 to 6.
            if ((anchor >= 0 && anchor <= 6) || (anchor >= 8 && anchor <= 14) || (anchor >= 16 && anchor <= 22) || (anchor >= 24 && anchor <= 30)
                || (anchor >= 32 && anchor <= 38) || (anchor >= 40 && anchor <= 46) || (anchor >= 48 && anchor <= 54))
            {
                // The filled cells are anchor, anchor + 1 and anchor + 9. anchor + 8, the empty
                // bottom-left corner, is not checked.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 9] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Four passes: two real cells, the filler, then the last real cell.
                    while (this.transform.childCount > 0)
                    {
                        // Here the third child is the filler, so the order is 0, 1, filler at 8,
                        // then 9.
                        if (this.transform.childCount == 4)
                        {
                            // The top-left real cell goes to the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;

                        }
                        else if (this.transform.childCount == 3)
                        {
                            // The top-right real cell, anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // This is the filler for the empty bottom-left corner. It is removed
                            // at once, and whatever already sat in that slot remains.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 54 the filler goes to slot 62 and is removed,
                            // while the real pieces fill 54, 55 and 63.
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 8].transform.GetChild(GameBoard.Instance.slot[anchor + 8].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // The bottom-right real cell, anchor + 9, which is the last child.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 9] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // The three real pieces are placed and the filler has been moved out.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Three points.
                    sc.UpdateScore(3);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape12Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the three real cells is taken, so the shape goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 55 is refused: its top-right piece would be 56, on the next row.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape13")
        {

            // The frame is 3 wide and 4 tall: columns 0 to 5, rows 0 to 4. The largest anchor is
            // 37, with the far corner at 37 + 26 = 63.
            if ((anchor >= 0 && anchor <= 5) || (anchor >= 8 && anchor <= 13) || (anchor >= 16 && anchor <= 21) || (anchor >= 24 && anchor <= 29)
                || (anchor >= 32 && anchor <= 37))
            {
                // The filled cells are the top row (0 to 2) and the left column below it (8, 16
                // and 24). The cells of the six fillers are not checked. Example: at anchor 10 the
                // shape fills 10, 11, 12, 18, 26 and 34.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true && GameBoard.Instance.isGridHasItem[anchor + 16] != true && GameBoard.Instance.isGridHasItem[anchor + 24] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Twelve passes, so six real cells and six fillers leave the shape.
                    while (this.transform.childCount > 0)
                    {
                        // There are twelve children in row order over the 3×4 frame, and the count
                        // runs from 12 to 1. The prefab must hold all twelve for the loop to empty
                        // the shape.
                        if (this.transform.childCount == 12)
                        {
                            // Top row, left: the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;

                        }
                        else if (this.transform.childCount == 11)
                        {
                            // Top row, middle: anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 10)
                        {
                            // Top row, right: anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 9)
                        {
                            // The second row's only real cell, anchor + 8.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 8)
                        {
                            // The fillers in this frame are 9, 10, 17, 18, 25 and 26. Each is
                            // destroyed right after it is moved and leaves its cell's flag
                            // untouched.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 37 this filler goes to slot 46 and is removed
                            // there.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 7)
                        {
                            // Filler at anchor + 10; at anchor 37, slot 47.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 10].transform.GetChild(GameBoard.Instance.slot[anchor + 10].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 6)
                        {
                            // The third row's real cell, anchor + 16.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            // Here the flag is set after the scale and fit. No pass reads the
                            // flags, so the order has no effect.
                            GameBoard.Instance.isGridHasItem[anchor + 16] = true;
                        }
                        else if (this.transform.childCount == 5)
                        {
                            // Filler at anchor + 17.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 17].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 17].transform.GetChild(GameBoard.Instance.slot[anchor + 17].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 4)
                        {
                            // Filler at anchor + 18.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 18].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 18].transform.GetChild(GameBoard.Instance.slot[anchor + 18].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // The bottom row's real cell, anchor + 24; at anchor 37 that is 61.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 24].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 24] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // Filler at anchor + 25.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 25].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 25].transform.GetChild(GameBoard.Instance.slot[anchor + 25].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // The last filler, anchor + 26. At anchor 37 that is 63, so the real
                            // cells are 37, 38, 39, 45, 53 and 61.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 26].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 26].transform.GetChild(GameBoard.Instance.slot[anchor + 26].transform.childCount - 1).gameObject);
                        }


                    }
                    // All twelve children have left the shape.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Six points: twelve children, six of them fillers.
                    sc.UpdateScore(6);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape13Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the six real cells is taken, so the shape goes back with nothing
                    // moved.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 38 is refused because its right column would be 40, on the next row;
                // anchor 40 is refused because its bottom row would reach 64.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape14")
        {
            // The 3×2 frame needs columns 0 to 5 and rows 0 to 6. The largest anchor is 53, which
            // reaches 53 + 10 = 63.
            if ((anchor >= 0 && anchor <= 5) || (anchor >= 8 && anchor <= 13) || (anchor >= 16 && anchor <= 21) || (anchor >= 24 && anchor <= 29)
                || (anchor >= 32 && anchor <= 37) || (anchor >= 40 && anchor <= 45) || (anchor >= 48 && anchor <= 53))
            {
                // The shape fills the top row plus the cell below its left end. Cells 9 and 10 are
                // the empty part of the frame and are not checked.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Six passes: four real cells, then two fillers.
                    while (this.transform.childCount > 0)
                    {
                        // The first pass, with all six children still present.
                        if (this.transform.childCount == 6)
                        {
                            // Top row, left: the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;

                        }
                        else if (this.transform.childCount == 5)
                        {
                            // Top row, middle: anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 4)
                        {
                            // Top row, right: anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // The cell below the left end, anchor + 8, which is the last real
                            // piece.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // The last two children stand in for the empty cells 9 and 10.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 53 this filler goes to slot 62 and is removed.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 1)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The second filler goes to anchor + 10, which at anchor 53 is 63.
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 10].transform.GetChild(GameBoard.Instance.slot[anchor + 10].transform.childCount - 1).gameObject);
                        }


                    }
                    // Four real pieces are placed and both fillers have been moved out.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Four points.
                    sc.UpdateScore(4);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape14Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the four real cells is taken, so the shape goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 54 is refused because its right end would be 56, on the next row; anchor
                // 56 is refused because its lower row would run past 63.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape15")
        {
            // This uses the same 3×2 frame as Shape14, so columns 0 to 5 and rows 0 to 6.
            if ((anchor >= 0 && anchor <= 5) || (anchor >= 8 && anchor <= 13) || (anchor >= 16 && anchor <= 21) || (anchor >= 24 && anchor <= 29)
                || (anchor >= 32 && anchor <= 37) || (anchor >= 40 && anchor <= 45) || (anchor >= 48 && anchor <= 53))
            {
                // The anchor cell itself is not checked because it is an empty corner of this shape.
                // The shape fills anchor + 1 on top and the whole lower row, 8 to 10. Example: at
                // anchor 0 it fills 1, 8, 9 and 10.
                if (GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 8] != true
                    && GameBoard.Instance.isGridHasItem[anchor + 9] != true && GameBoard.Instance.isGridHasItem[anchor + 10] != true)
                {
                    // Set on the first pass, which here moves a filler.
                    string name = string.Empty;
                    // Six passes: the filler at the anchor, a real cell, another filler, then the
                    // three real cells of the lower row.
                    while (this.transform.childCount > 0)
                    {
                        // The first pass, with all six children still present.
                        if (this.transform.childCount == 6)
                        {
                            // The first child is a filler. It still sets name, so the coroutine
                            // gets the anchor slot's name even though this shape leaves that cell
                            // as it was.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 48 this filler goes to slot 48 and is removed,
                            // and the real cells become 49, 56, 57 and 58.
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                            // Only the filler just moved in is removed, since it is now the slot's
                            // last child. A piece already on the anchor is kept, and its flag is left as
                            // it was.
                            Destroy(GameBoard.Instance.slot[anchor].transform.GetChild(GameBoard.Instance.slot[anchor].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 5)
                        {
                            // The top-middle real cell, anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 4)
                        {
                            // This is the filler for the other empty top corner, anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            // At anchor 48 this filler goes to slot 50.
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 2].transform.GetChild(GameBoard.Instance.slot[anchor + 2].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // The lower row starts one row down, at anchor + 8.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            // Lower row, middle: anchor + 9.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 9] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // Lower row, right: anchor + 10, which is the last child.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 10] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // All six children have left the shape.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Four points for the four filled cells.
                    sc.UpdateScore(4);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape15Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the four real cells is taken, so the shape goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 6 is refused because anchor + 2 would be 8, on the next row.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape16")
        {
            // This uses the same 3×2 frame, so columns 0 to 5 and rows 0 to 6.
            if ((anchor >= 0 && anchor <= 5) || (anchor >= 8 && anchor <= 13) || (anchor >= 16 && anchor <= 21) || (anchor >= 24 && anchor <= 29)
                || (anchor >= 32 && anchor <= 37) || (anchor >= 40 && anchor <= 45) || (anchor >= 48 && anchor <= 53))
            {
                // The shape fills the top row and the cell under its middle, anchor + 9. The bottom
                // corners, 8 and 10, are empty and unchecked.
                if (GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 9] != true && GameBoard.Instance.isGridHasItem[anchor] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Six passes: three real cells, a filler, a real cell and a filler.
                    while (this.transform.childCount > 0)
                    {
                        // The first pass, with all six children still present.
                        if (this.transform.childCount == 6)
                        {
                            // Top row, left: the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 5)
                        {
                            // Top row, middle: anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 4)
                        {
                            // Top row, right: anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // This is the filler for the empty bottom-left corner, placed before
                            // the real cell at 9.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 21 this filler goes to slot 29 and is removed.
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 8].transform.GetChild(GameBoard.Instance.slot[anchor + 8].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 2)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The real cell under the middle, anchor + 9; at anchor 21 that is 30.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 9] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // This is the filler for the empty bottom-right corner, so the last
                            // child is not a real cell here.
                            Transform takeChild = transform.GetChild(0);
                            // At anchor 21 this filler goes to slot 31, the last cell of that row.
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 10].transform.GetChild(GameBoard.Instance.slot[anchor + 10].transform.childCount - 1).gameObject);
                        }


                    }
                    // Four real pieces are placed and both fillers have been moved out.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Four points.
                    sc.UpdateScore(4);//Number is updates by the point incremented for every cell fill.
                    StartCoroutine(Shape17Crack(name));
                    // The shape is empty here. The delay keeps it, and the coroutine started
                    // above, alive for 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the four real cells is taken, so the shape goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 22 is refused because its right end would be 24, on the next row.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape17")
        {
            // This uses the same 3×2 frame, so columns 0 to 5 and rows 0 to 6.
            if ((anchor >= 0 && anchor <= 5) || (anchor >= 8 && anchor <= 13) || (anchor >= 16 && anchor <= 21) || (anchor >= 24 && anchor <= 29)
                || (anchor >= 32 && anchor <= 37) || (anchor >= 40 && anchor <= 45) || (anchor >= 48 && anchor <= 53))
            {
                // The shape fills the top row and the cell under its right end, anchor + 10. Cells 8
                // and 9 are empty and unchecked.
                if (GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 10] != true && GameBoard.Instance.isGridHasItem[anchor] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Six passes: three real cells, two fillers, then the last real cell.
                    while (this.transform.childCount > 0)
                    {
                        // The first pass, with all six children still present.
                        if (this.transform.childCount == 6)
                        {
                            // Top row, left: the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 5)
                        {
                            // Top row, middle: anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 4)
                        {
                            // Top row, right: anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // The fillers for anchor + 8 and anchor + 9 come before the last real
                            // cell, so the children map to 0, 1, 2, 8, 9 and 10.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 0 this filler goes to slot 8 and is removed.
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 8].transform.GetChild(GameBoard.Instance.slot[anchor + 8].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 2)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // At anchor 0 this filler goes to slot 9.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 1)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The real cell under the right end, anchor + 10. At anchor 0 the
                            // shape fills 0, 1, 2 and 10.
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 10] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // Four real pieces are placed and both fillers have been moved out.
                    ClearShadow();
                    if (!GameBoard.Instance.isMute)
                    {
                        SoundScript.Instance.DragSoundPlay();
                    }
                    // Four points.
                    sc.UpdateScore(4);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape17Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the four real cells is taken, so the shape goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 62 is refused: its lower row would reach 70, past the board.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape18")
        {
            // The frame is 4 wide and 3 tall: columns 0 to 4, rows 0 to 5. The largest anchor is
            // 44, which reaches 44 + 19 = 63.
            if ((anchor >= 0 && anchor <= 4) || (anchor >= 8 && anchor <= 12) || (anchor >= 16 && anchor <= 20) || (anchor >= 24 && anchor <= 28)
                || (anchor >= 32 && anchor <= 36) || (anchor >= 40 && anchor <= 44))
            {
                // The shape fills the top row (0 to 3) plus the left column below it (8 and 16).
                // The other six cells of the frame are not checked.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 3] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 8] != true && GameBoard.Instance.isGridHasItem[anchor + 16] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Twelve passes: six real cells and six fillers.
                    while (this.transform.childCount > 0)
                    {
                        // There are twelve children in row order over the 4×3 frame, counted down
                        // from 12.
                        if (this.transform.childCount == 12)
                        {
                            // Top row, first cell: the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 11)
                        {
                            // Top row, anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 10)
                        {
                            // Top row, anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 9)
                        {
                            // Top row, last cell, anchor + 3.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 3].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 3] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 8)
                        {
                            // The middle row's only real cell, anchor + 8.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 7)
                        {
                            // The rest of the middle row, 9 to 11, is filler.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 44 this filler goes to slot 53 and is removed.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 6)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 10.
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 10].transform.GetChild(GameBoard.Instance.slot[anchor + 10].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 5)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 11.
                            this.transform.GetChild(0).SetParent(slots[anchor + 11].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 11].transform.GetChild(GameBoard.Instance.slot[anchor + 11].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 4)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The bottom row's only real cell, anchor + 16.
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 16] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            // These are the fillers for 17 to 19, the rest of the bottom row, so
                            // the last three children are all removed.
                            Transform takeChild = transform.GetChild(0);
                            // At anchor 44 this filler goes to slot 61.
                            this.transform.GetChild(0).SetParent(slots[anchor + 17].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 17].transform.GetChild(GameBoard.Instance.slot[anchor + 17].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 2)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 18.
                            this.transform.GetChild(0).SetParent(slots[anchor + 18].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 18].transform.GetChild(GameBoard.Instance.slot[anchor + 18].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 1)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The last filler, anchor + 19. At anchor 44 that is 63, so the real
                            // cells are 44 to 47, 52 and 60.
                            this.transform.GetChild(0).SetParent(slots[anchor + 19].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 19].transform.GetChild(GameBoard.Instance.slot[anchor + 19].transform.childCount - 1).gameObject);
                        }


                    }
                    // All twelve children have left the shape.
                    ClearShadow();
                    // Six points for the six filled cells among twelve children.
                    sc.UpdateScore(6);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape18Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the six real cells is taken, so the shape goes back with nothing
                    // moved.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 5 is refused because its top row would reach 8, on the next row; anchor
                // 48 is refused because its bottom row would reach 64 and beyond.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape19")
        {
            // This uses the same 4×3 frame as Shape18, so columns 0 to 4 and rows 0 to 5.
            if ((anchor >= 0 && anchor <= 4) || (anchor >= 8 && anchor <= 12) || (anchor >= 16 && anchor <= 20) || (anchor >= 24 && anchor <= 28)
                || (anchor >= 32 && anchor <= 36) || (anchor >= 40 && anchor <= 44))
            {
                // The shape fills the top row (0 to 3) plus the right column below it (11 and 19).
                // Cells 8 to 10 and 16 to 18 are empty and unchecked.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 1] != true && GameBoard.Instance.isGridHasItem[anchor + 2] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 3] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 11] != true && GameBoard.Instance.isGridHasItem[anchor + 19] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Twelve passes: six real cells and six fillers.
                    while (this.transform.childCount > 0)
                    {
                        // The first pass, with all twelve children still present.
                        if (this.transform.childCount == 12)
                        {
                            // Top row, first cell: the anchor.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 11)
                        {
                            // Top row, anchor + 1.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 1] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 10)
                        {
                            // Top row, anchor + 2.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 2] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 9)
                        {
                            // Top row, last cell, anchor + 3.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 3].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 3] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 8)
                        {
                            // The fillers for 8, 9 and 10 come before the real cell at 11.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 0 this filler goes to slot 8 and is removed.
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 8].transform.GetChild(GameBoard.Instance.slot[anchor + 8].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 7)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 9.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 6)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 10.
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 10].transform.GetChild(GameBoard.Instance.slot[anchor + 10].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 5)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The real cell under the right end of the top row, anchor + 11.
                            this.transform.GetChild(0).SetParent(slots[anchor + 11].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 11] = true;
                        }
                        else if (this.transform.childCount == 4)
                        {
                            // These are the fillers for 16 to 18; the last child is the real cell
                            // at 19.
                            Transform takeChild = transform.GetChild(0);
                            // At anchor 0 this filler goes to slot 16.
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 16].transform.GetChild(GameBoard.Instance.slot[anchor + 16].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 3)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 17.
                            this.transform.GetChild(0).SetParent(slots[anchor + 17].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 17].transform.GetChild(GameBoard.Instance.slot[anchor + 17].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 2)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 18.
                            this.transform.GetChild(0).SetParent(slots[anchor + 18].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 18].transform.GetChild(GameBoard.Instance.slot[anchor + 18].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 1)
                        {
                            // The last child is real, anchor + 19. At anchor 0 the shape fills 0
                            // to 3, 11 and 19.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 19].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 19] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // All twelve children have left the shape.
                    ClearShadow();
                    // Six points.
                    sc.UpdateScore(6);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape19Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the six real cells is taken, so the shape goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Columns 5 to 7 and rows 6 and 7 are refused, so the frame's far corner never
                // passes 63.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape20")
        {
            // This uses the same 4×3 frame, so columns 0 to 4 and rows 0 to 5.
            if ((anchor >= 0 && anchor <= 4) || (anchor >= 8 && anchor <= 12) || (anchor >= 16 && anchor <= 20) || (anchor >= 24 && anchor <= 28)
                || (anchor >= 32 && anchor <= 36) || (anchor >= 40 && anchor <= 44))
            {
                // The shape fills the left column (0, 8 and 16) plus the bottom row (17 to 19).
                // Cells 1 to 3 and 9 to 11 are empty and unchecked.
                if (GameBoard.Instance.isGridHasItem[anchor] != true && GameBoard.Instance.isGridHasItem[anchor + 17] != true && GameBoard.Instance.isGridHasItem[anchor + 18] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 19] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 8] != true && GameBoard.Instance.isGridHasItem[anchor + 16] != true)
                {
                    // Set from the anchor slot on the first pass.
                    string name = string.Empty;
                    // Twelve passes: six real cells and six fillers.
                    while (this.transform.childCount > 0)
                    {
                        // The first pass, with all twelve children still present.
                        if (this.transform.childCount == 12)
                        {
                            // The anchor is the top of the left column.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            GameBoard.Instance.isGridHasItem[anchor] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                        }
                        else if (this.transform.childCount == 11)
                        {
                            // The fillers for 1 to 3 follow the real anchor cell.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 12 this filler goes to slot 13 and is removed.
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 1].transform.GetChild(GameBoard.Instance.slot[anchor + 1].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 10)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 2.
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 2].transform.GetChild(GameBoard.Instance.slot[anchor + 2].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 9)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 3; at anchor 12 that is 15.
                            this.transform.GetChild(0).SetParent(slots[anchor + 3].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 3].transform.GetChild(GameBoard.Instance.slot[anchor + 3].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 8)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The middle of the left column, anchor + 8.
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 8] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 7)
                        {
                            // The fillers for 9 to 11 follow the real cell at 8.
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 9.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 6)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 10.
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 10].transform.GetChild(GameBoard.Instance.slot[anchor + 10].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 5)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 11.
                            this.transform.GetChild(0).SetParent(slots[anchor + 11].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 11].transform.GetChild(GameBoard.Instance.slot[anchor + 11].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 4)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The bottom of the left column, anchor + 16.
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            GameBoard.Instance.isGridHasItem[anchor + 16] = true;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Bottom row, anchor + 17.
                            this.transform.GetChild(0).SetParent(slots[anchor + 17].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 17] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Bottom row, anchor + 18.
                            this.transform.GetChild(0).SetParent(slots[anchor + 18].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 18] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Bottom row, last cell, anchor + 19. At anchor 12 the shape fills 12,
                            // 20, 28, 29, 30 and 31.
                            this.transform.GetChild(0).SetParent(slots[anchor + 19].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 19] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // All twelve children have left the shape.
                    ClearShadow();
                    // Six points.
                    sc.UpdateScore(6);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape20Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the six real cells is taken, so the shape goes back with nothing
                    // moved.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 13 is refused because its bottom row would reach 32, past the end of its
                // row.
                GoToIntialPosition();
            }
        }
        else if (transform.name == "Shape21")
        {
            // This uses the same 4×3 frame, so columns 0 to 4 and rows 0 to 5.
            if ((anchor >= 0 && anchor <= 4) || (anchor >= 8 && anchor <= 12) || (anchor >= 16 && anchor <= 20) || (anchor >= 24 && anchor <= 28)
                || (anchor >= 32 && anchor <= 36) || (anchor >= 40 && anchor <= 44))
            {
                // The shape fills the right column (3 and 11) plus the bottom row (16 to 19). anchor
                // is an empty corner of this shape and is not checked.
                if (GameBoard.Instance.isGridHasItem[anchor + 3] != true && GameBoard.Instance.isGridHasItem[anchor + 11] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 16] != true && GameBoard.Instance.isGridHasItem[anchor + 17] != true &&
                    GameBoard.Instance.isGridHasItem[anchor + 18] != true && GameBoard.Instance.isGridHasItem[anchor + 19] != true)
                {
                    // Set on the first pass, which here moves a filler.
                    string name = string.Empty;
                    // Twelve passes: three fillers, a real cell, three fillers, a real cell, then
                    // four real cells.
                    while (this.transform.childCount > 0)
                    {
                        // The first pass, with all twelve children still present.
                        if (this.transform.childCount == 12)
                        {
                            // The first child is a filler. The anchor slot's name is still passed
                            // on, though nothing of this shape stays on that cell.
                            Transform takeChild = transform.GetChild(0);
                            // Example: at anchor 40 this filler goes to slot 40 and is removed.
                            this.transform.GetChild(0).SetParent(slots[anchor].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            name = slots[anchor].gameObject.transform.name;
                            // Only the filler just moved in is removed; whatever else slot anchor
                            // holds stays, and its flag is untouched.
                            Destroy(GameBoard.Instance.slot[anchor].transform.GetChild(GameBoard.Instance.slot[anchor].transform.childCount - 1).gameObject);

                        }
                        else if (this.transform.childCount == 11)
                        {
                            // This is the filler for anchor + 1; it, the one for anchor + 2 and the
                            // filler moved just before are all removed.
                            Transform takeChild = transform.GetChild(0);
                            // At anchor 40 this filler goes to slot 41.
                            this.transform.GetChild(0).SetParent(slots[anchor + 1].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 1].transform.GetChild(GameBoard.Instance.slot[anchor + 1].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 10)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 2.
                            this.transform.GetChild(0).SetParent(slots[anchor + 2].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 2].transform.GetChild(GameBoard.Instance.slot[anchor + 2].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 9)
                        {
                            // The top of the right column, anchor + 3; at anchor 40 that is 43.
                            Transform takeChild = transform.GetChild(0);
                            this.transform.GetChild(0).SetParent(slots[anchor + 3].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 3] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 8)
                        {
                            // These are the fillers for 8 to 10; the real cell of that row is 11.
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 8.
                            this.transform.GetChild(0).SetParent(slots[anchor + 8].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 8].transform.GetChild(GameBoard.Instance.slot[anchor + 8].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 7)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 9.
                            this.transform.GetChild(0).SetParent(slots[anchor + 9].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 9].transform.GetChild(GameBoard.Instance.slot[anchor + 9].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 6)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Filler at anchor + 10.
                            this.transform.GetChild(0).SetParent(slots[anchor + 10].transform);
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                            Destroy(GameBoard.Instance.slot[anchor + 10].transform.GetChild(GameBoard.Instance.slot[anchor + 10].transform.childCount - 1).gameObject);
                        }
                        else if (this.transform.childCount == 5)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The right column's middle, anchor + 11.
                            this.transform.GetChild(0).SetParent(slots[anchor + 11].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 11] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 4)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The bottom row starts at anchor + 16.
                            this.transform.GetChild(0).SetParent(slots[anchor + 16].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 16] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 3)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Bottom row, anchor + 17.
                            this.transform.GetChild(0).SetParent(slots[anchor + 17].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 17] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 2)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // Bottom row, anchor + 18.
                            this.transform.GetChild(0).SetParent(slots[anchor + 18].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 18] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }
                        else if (this.transform.childCount == 1)
                        {
                            Transform takeChild = transform.GetChild(0);
                            // The last child, anchor + 19. At anchor 40 the shape fills 43, 51,
                            // 56, 57, 58 and 59.
                            this.transform.GetChild(0).SetParent(slots[anchor + 19].transform);
                            GameBoard.Instance.isGridHasItem[anchor + 19] = true;
                            takeChild.transform.localScale = Vector3.one;
                            takeChild.GetComponent<AspectRatioFitter>().aspectMode = AspectRatioFitter.AspectMode.EnvelopeParent;
                        }


                    }
                    // All twelve children have left the shape.
                    ClearShadow();
                    // Six points.
                    sc.UpdateScore(6);//Number is updates by the point incremented for every cell fill.
                    // The crack coroutine gets the anchor slot's name.
                    StartCoroutine(Shape21Crack(name));
                    // The empty shape goes after 0.2 s.
                    Destroy(transform.gameObject, 0.2f);
                }
                else
                {
                    // One of the six real cells is taken, so the shape goes back.
                    GoToIntialPosition();
                }
            }
            else
            {
                // Anchor 45 is refused because its right column would be 48, on the next row.
                GoToIntialPosition();
            }
        }
    }
}
