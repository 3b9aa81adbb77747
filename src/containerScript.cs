/*
 * Keeps three shape slots stocked with random shapes and decides when none of the offered shapes
 * fits the board. The slots are the scene objects named Container1, Container2 and Container3. A
 * coroutine started in Awake polls every frame; once all three slots are empty it plays an
 * animation, fills each slot from GameBoard.Instance.shapes, stores the new shapes' names and runs
 * the three FillingPossibility scans. Each scan slides one shape's cell pattern over
 * GameBoard.Instance.isGridHasItem, indexed as an 8 by 8 grid with row stride 8, and writes that
 * slot's CanFix flag on GameBoard. CheckGameOver, started by GameOver, repeats the scans for
 * occupied slots and shows the game-over object when nothing fits.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Works through GameBoard.Instance, the three named slot objects, the animation script and
/// ScoreScript, and keeps only the three shape names as its own state. Those names tie the spawner
/// to the scans: the strings written when shapes are spawned are the strings each scan compares to
/// pick a cell pattern.
/// </summary>
public class containerScript : MonoBehaviour {
    /// <summary>
    /// Animation started each time the slots are refilled, assigned in the Inspector. It is first
    /// used 0.2 s after the slots are seen empty, never during the synchronous first pass made
    /// inside Awake.
    /// </summary>
    [SerializeField]
    private AnimationScript animScript;
    
    /// <summary>
    /// Object switched on by CheckGameOver when no occupied slot can be placed; nothing in this
    /// class switches it off again.
    /// </summary>
    public GameObject gameOver;
    public Sprite indicatorImg;
    /// <summary>
    /// Found in Start and used only to hand the score to UpdateHighScore when the game ends, so
    /// CheckGameOver must not run before Start has assigned it.
    /// </summary>
    private ScoreScript sc;
    /// <summary>
    /// Name of the shape last spawned into Container1, such as Shape7. Container1FillingPossibility
    /// picks its cell pattern by comparing this string, so it must match a name the spawner writes.
    /// Before the first refill it is null, null matches no pattern, and the scan then marks the
    /// slot as not placeable.
    /// </summary>
    private string container1ShapeName;
    /// <summary>
    /// Same role for Container2; read by Container2FillingPossibility and overwritten at each
    /// refill.
    /// </summary>
    private string container2ShapeName;
    /// <summary>
    /// Same role for Container3; read by Container3FillingPossibility and overwritten at each
    /// refill.
    /// </summary>
    private string container3ShapeName;

    /// <summary>
    /// Starts the refill loop as early as possible. The loop's first pass runs synchronously inside
    /// this call, so the three Container objects must already exist and be active, but GameBoard
    /// and the animation are only touched after a 0.2 s or one-frame wait.
    /// </summary>
    private void Awake() {
        CheckEmpty();
    }

    /// <summary>
    /// Looks up the ScoreScript once; FindObjectOfType returns a single active instance, so the
    /// scene is expected to hold exactly one for the high score to go to the right place.
    /// </summary>
    private void Start() {
        sc = FindObjectOfType<ScoreScript>();
    }

    // Update is called once per frame
    private void Update() {

    }

    /// <summary>
    /// Public wrapper that starts another CheckEmptyContainer coroutine on this component. Each
    /// call adds a loop that never ends by itself, so calling it while one already runs leaves two
    /// loops polling the same slots.
    /// </summary>
    public void CheckEmpty() {
        StartCoroutine(CheckEmptyContainer());
    }
    
    /// <summary>
    /// Refill loop. It never returns; it stops only when Unity stops the coroutine, for example
    /// when this component's object is disabled or destroyed. It spawns only when all slots are
    /// empty, so a single shape left in any slot blocks the refill until it is used.
    /// </summary>
    public IEnumerator CheckEmptyContainer() {
        // Each pass either refills and rescans or does nothing, then yields at the bottom; there
        // is no exit condition.
        while (true) {
            // GameObject.Find only returns active objects, so all three slots must stay active or
            // the transform access fails. All three must be empty: with one shape left, say in
            // Container2, nothing is spawned and the loop waits for the next frame.
            if (GameObject.Find ("Container1").transform.childCount == 0 && GameObject.Find ("Container2").transform.childCount == 0 && GameObject.Find ("Container3").transform.childCount == 0) {
                // Short pause before refilling. Emptiness is not checked again after it, so the
                // spawn goes ahead even if a child was added to a slot during the wait.
                yield return new WaitForSeconds (0.2f);
                // The animation is started before the new shapes exist, so it runs alongside their
                // creation in the same frame.
                animScript.PlayAnimation();
                // One pass per slot: i = 0, 1, 2 selects Container1, Container2, Container3 inside
                // each branch below.
                for (int i = 0; i < 3; i++) {
                    // Unity's integer Random.Range excludes its upper bound, so random is 1 to 21
                    // and each value has a matching branch; every slot therefore receives exactly
                    // one shape per refill, each value equally likely.
                    int random = Random.Range (1, 22);
                    // For random values 1 to 12 and 15 to 21 the branch uses prefab shapes[random
                    // - 1] and names the copy Shape plus random; for example random 7 loads
                    // shapes[6] and names it Shape7. GameBoard.Instance.shapes must hold at least
                    // 21 entries for the highest branch to read shapes[20].
                    if (random == 1) {
                        var prefab = GameBoard.Instance.shapes[0];
                        // Instantiate creates the copy at scene root; it is parented to a slot
                        // immediately after.
                        GameObject newShape = Instantiate (prefab);
                        // The slot is chosen by i; the three sub-branches differ only in the slot
                        // name, and every i the loop produces matches one of them.
                        if (i == 0) {
                            // SetParent with one argument keeps the world position, rotation and
                            // scale, which is why local position and scale are reset afterwards to
                            // snap the shape to the slot's centre and native size.
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            // This name is what container1ShapeName later reads, and the scans
                            // choose their cell pattern by it, so the Shape-number spelling must
                            // match theirs exactly.
                            newShape.name = "Shape1";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape1";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape1";                            
                        }
                        // Undoes the scale compensation SetParent applied, so the shape shows at
                        // its prefab scale relative to the slot regardless of the slot's own
                        // scale.
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 2) {
                        // Shape2 is the 2 by 2 square in the scans; only the prefab index and name
                        // differ from the branch above.
                        var prefab = GameBoard.Instance.shapes[1];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape2";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape2";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape2";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 3) {
                        // Shape3 is scanned as a horizontal row of three.
                        var prefab = GameBoard.Instance.shapes[2];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape3";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape3";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape3";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 4) {
                        // Shape4 is scanned as a single cell, so it fits as long as any board cell
                        // is free.
                        var prefab = GameBoard.Instance.shapes[3];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape4";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape4";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape4";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 5) {
                        // Shape5 is scanned as the 3 by 3 block, the pattern with the most cells
                        // to test.
                        var prefab = GameBoard.Instance.shapes[4];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape5";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape5";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape5";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 6) {
                        // Shape6 is scanned as a horizontal row of four.
                        var prefab = GameBoard.Instance.shapes[5];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape6";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape6";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape6";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 7) {
                        // Shape7 is scanned as a vertical pair.
                        var prefab = GameBoard.Instance.shapes[6];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape7";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape7";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape7";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 8) {
                        // Shape8 is scanned as a vertical column of three.
                        var prefab = GameBoard.Instance.shapes[7];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape8";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape8";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape8";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 9) {
                        // Shape9 is scanned as a vertical column of four.
                        var prefab = GameBoard.Instance.shapes[8];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape9";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape9";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape9";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 10) {
                        // Shape10 is scanned as a three-cell corner inside a 2 by 2 box.
                        var prefab = GameBoard.Instance.shapes[9];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape10";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape10";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape10";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 11) {
                        // Shape11 is scanned as a top pair with a column hanging down from its
                        // left cell.
                        var prefab = GameBoard.Instance.shapes[10];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape11";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape11";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape11";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 12) {
                        // Shape12 is scanned as a top pair plus the cell under its right cell.
                        var prefab = GameBoard.Instance.shapes[11];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape12";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape12";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape12";                            
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 13) {
                        var prefab = GameBoard.Instance.shapes[13];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape14";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape14";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape14";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 14) {
                        var prefab = GameBoard.Instance.shapes[13];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape14";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape14";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape14";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    }  else if (random == 15) {
                        // Shape15 is scanned as one cell sitting above the middle of a row of
                        // three.
                        var prefab = GameBoard.Instance.shapes[14];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape15";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape15";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape15";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 16) {
                        // Shape16 is scanned as a row of three with a cell under its middle.
                        var prefab = GameBoard.Instance.shapes[15];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape16";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape16";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape16";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 17) {
                        // Shape17 is scanned as a row of three with a cell under its right end.
                        var prefab = GameBoard.Instance.shapes[16];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape17";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape17";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape17";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 18) {
                        // Shape18 is scanned as a row of four with a column down from its left
                        // end.
                        var prefab = GameBoard.Instance.shapes[17];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape18";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape18";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape18";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 19) {
                        // Shape19 is scanned as a row of four with a column down from its right
                        // end.
                        var prefab = GameBoard.Instance.shapes[18];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape19";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape19";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape19";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 20) {
                        // Shape20 is scanned as a column of three ending in a bottom row of four.
                        var prefab = GameBoard.Instance.shapes[19];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape20";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape20";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape20";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    } else if (random == 21) {
                        // Highest branch, reading shapes[20]; the name Shape21 selects the last
                        // pattern in each scan.
                        var prefab = GameBoard.Instance.shapes[20];
                        GameObject newShape = Instantiate (prefab);
                        if (i == 0) {
                            newShape.transform.SetParent (GameObject.Find ("Container1").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape21";
                        } else if (i == 1) {
                            newShape.transform.SetParent (GameObject.Find ("Container2").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape21";
                        } else if (i == 2) {
                            newShape.transform.SetParent (GameObject.Find ("Container3").transform);
                            newShape.transform.localPosition = Vector3.zero;
                            newShape.name = "Shape21";                           
                        }
                        newShape.transform.localScale = Vector3.one;
                    }
                }
                // With all three slots filled, the first child of each slot object referenced by
                // GameBoard is switched on. These are GameBoard's own fields, not the
                // GameObject.Find lookups used elsewhere, and each must have a child at this point
                // for GetChild(0) to succeed.
                GameBoard.Instance.container1.transform.GetChild(0).gameObject.SetActive(true);
                GameBoard.Instance.container2.transform.GetChild(0).gameObject.SetActive(true);
                GameBoard.Instance.container3.transform.GetChild(0).gameObject.SetActive(true);
                // Captures the freshly spawned names by reading child 0 of each slot; the scans
                // below and every later CheckGameOver rely on these strings until the next refill
                // overwrites them.
                container1ShapeName = GameObject.Find ("Container1").transform.GetChild (0).name;
                container2ShapeName = GameObject.Find ("Container2").transform.GetChild (0).name;
                container3ShapeName = GameObject.Find ("Container3").transform.GetChild (0).name;
                // The scans run only after all three names are stored, since each reads its own
                // name field; afterwards the three CanFix flags on GameBoard describe the new set
                // of shapes.
                Container1FillingPossibility();
                Container2FillingPossibility();
                Container3FillingPossibility();
            }
            // A zero-second wait still suspends the coroutine until a later frame, so the loop
            // polls about once per frame instead of spinning inside a single frame and freezing
            // the game.
            yield return new WaitForSeconds(0);
        }
    }

    /// <summary>
    /// Decides whether the shape named in container1ShapeName fits anywhere on the board and stores
    /// the answer in GameBoard.Instance.container1CanFix. It tries every top-left anchor that keeps
    /// the shape's bounding box on the grid and tests the listed cells; a cell counts as free when
    /// its isGridHasItem entry is false. It only reads the board and writes nothing but the flag,
    /// so it can be rerun at any time.
    /// </summary>
    public void Container1FillingPossibility() {
        // objectNum is the anchor's flat index, 8 * row + column. It is advanced by hand rather
        // than computed from i and j, so in each branch the inner loop's steps plus the increment
        // after it must total 8 to land on column 0 of the next row.
        int objectNum = 0; // Bu scriptin her olduğu obje için field içerisinde kaçıncı olacağı
        // Starts false and is only ever set to true, so one free anchor is enough; a name that
        // matches no branch leaves it false and the slot counts as unplaceable.
        bool isPlaceAvailable = false; // Block sığar mı sığmaz mı
        // Two cells side by side, offsets 0 and 1. Anchors span all 8 rows and columns 0 to 6, 56
        // in total; for example row 2, column 6 gives objectNum 22 and tests cells 22 and 23.
        if (container1ShapeName == "Shape1") { // Field 1x2
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && GameBoard.Instance.isGridHasItem[objectNum+1] == false) {
                        // The loops never break, so every anchor is still visited after a hit; the
                        // outcome is the same either way because the flag is never reset.
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                // After 7 anchors objectNum sits at column 7, which cannot anchor a pair; the
                // extra 1 moves it to the next row's column 0, keeping 7 + 1 = 8 per row.
                objectNum += 1;
            }
        } else if (container1ShapeName == "Shape2") { // Field 2x2
            // 2 by 2 square, offsets 0, 1, 8, 9: the anchor, its right neighbour and the two cells
            // below them. Anchors cover rows 0 to 6 and columns 0 to 6; the last, row 6 column 6,
            // is index 54 and tests 54, 55, 62 and 63, the bottom-right corner.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container1ShapeName == "Shape3") { // Field 1x3
            // Row of three, offsets 0, 1, 2, so only columns 0 to 5 can anchor; row 4, column 5 is
            // index 37 and tests 37 to 39.
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                // Skips columns 6 and 7, which cannot anchor a row of three, keeping 6 + 2 = 8 per
                // row.
                objectNum += 2;
            }
        } else if (container1ShapeName == "Shape4") { // Field 1x1
            // Single cell: each of the 64 entries is tested and the inner loop already walks a
            // full row, so no skip follows it.
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container1ShapeName == "Shape5") { // Field 3x3
            // 3 by 3 block, offsets 0 to 2, 8 to 10 and 16 to 18 cover three rows of three.
            // Anchors run over rows and columns 0 to 5, 36 in all; the last, index 45, reaches
            // cell 45 + 18 = 63.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container1ShapeName == "Shape6") { // Field 4x
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container1ShapeName == "Shape7") {
            // Vertical pair, offsets 0 and 8: a cell and the one below it. Every column can
            // anchor, so the inner loop takes all 8 and no skip is needed; only rows 0 to 6 are
            // tried so that the +8 stays below 64.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container1ShapeName == "Shape8") {
            // Column of three, offsets 0, 8, 16: anchors in rows 0 to 5, the last at index 47
            // reaching 63.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container1ShapeName == "Shape9") {
            // Column of four, offsets 0 to 24 in steps of 8: rows 0 to 4 only; row 4, column 7 is
            // index 39 and reaches 39 + 24 = 63.
            for (int i = 0; i < 5; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+24] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container1ShapeName == "Shape10") { // Field 2x2
            // Three cells, offsets 0, 1, 8: the anchor, the cell to its right and the cell below
            // the anchor. The loops match the square's because the bounding box is still 2 by 2.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container1ShapeName == "Shape11") { // Field 2x3
            // Offsets 0, 1, 8, 16: a pair on top with a column down from the left cell, a box 2
            // wide and 3 tall; rows 0 to 5, columns 0 to 6, so anchor 46 reaches 62.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container1ShapeName == "Shape12") {
            // Offsets 0, 1, 9: the top pair plus the cell under the right one, another corner
            // within a 2 by 2 box.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container1ShapeName == "Shape13") {
            // Offsets 0, 1, 2 form a row of three and 8, 16, 24 extend a column down from the
            // anchor, a box 3 wide and 4 tall: rows 0 to 4, columns 0 to 5, last anchor 37
            // reaching 61.
            for (int i = 0; i < 5; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+24] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container1ShapeName == "Shape14") {
            // Row of three with one cell under the anchor, offsets 0, 1, 2, 8, in a 3 by 2 box:
            // rows 0 to 6, columns 0 to 5.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container1ShapeName == "Shape15") {
            // The anchor cell is not part of this shape: offsets 1, 8, 9, 10 are the top middle
            // cell over a full row of three, so the anchor may be occupied and the shape still fit
            // there.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container1ShapeName == "Shape16") {
            // Row of three with the cell under its middle, offsets 0, 1, 2, 9; the tests are
            // listed in a different order, which && makes irrelevant to the result.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container1ShapeName == "Shape17") {
            // Row of three with a cell under its right end, offsets 0, 1, 2, 10; anchor 53 tests
            // 53, 54, 55 and 63.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container1ShapeName == "Shape18") {
            // Six cells in a 4 by 3 box: a row of four (0 to 3) and a column going down from the
            // anchor (8, 16). Rows 0 to 5, columns 0 to 4; the last anchor, 44, tests up to 47
            // along the row and 60 at the foot of the column.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container1ShapeName == "Shape19") {
            // Row of four with a column down from its right end: offsets 11 and 19 lie three
            // columns right of the anchor, one and two rows down. Anchor 0 tests 0, 1, 2, 3, 11
            // and 19.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+11] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container1ShapeName == "Shape20") {
            // Column of three from the anchor (0, 8, 16) ending in a bottom row of four (16 to
            // 19); anchor 44 reaches 63.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container1ShapeName == "Shape21") {
            // The anchor cell is empty space here too: offsets 3 and 11 are a column at the box's
            // right edge and 16 to 19 the bottom row of four. With anchor 0 the tested cells are
            // 3, 11, 16, 17, 18 and 19.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+11] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        }

        // is container1 fixable
        if (isPlaceAvailable == false) {
            // Written on GameBoard rather than returned, so callers read
            // GameBoard.Instance.container1CanFix after this method returns, as CheckGameOver
            // does.
            GameBoard.Instance.container1CanFix = false;
        } else {
            GameBoard.Instance.container1CanFix = true;
        }
    }
    /// <summary>
    /// Same scan as for Container1, reading container2ShapeName and writing container2CanFix. The
    /// three scan methods hold the same offset tables; a change to one shape's cells has to go into
    /// all three for every slot to judge that shape alike.
    /// </summary>
    public void Container2FillingPossibility() {
        // Anchor index equals 8 * row + column here as well, and the hand-kept increments follow
        // the same 8-per-row rule.
        int objectNum = 0; // Bu scriptin her olduğu obje için field içerisinde kaçıncı olacağı
        bool isPlaceAvailable = false; // Block sığar mı sığmaz mı
        // Horizontal pair; for example row 7, column 0 is index 56 and tests 56 and 57.
        if (container2ShapeName == "Shape1") { // Field 1x2
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && GameBoard.Instance.isGridHasItem[objectNum+1] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                // Moves from column 7 to the next row's column 0.
                objectNum += 1;
            }
        } else if (container2ShapeName == "Shape2") { // Field 2x2
            // Square; anchor row 3, column 4 is index 28 and tests 28, 29, 36 and 37.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container2ShapeName == "Shape3") { // Field 1x3
            // Row of three; anchor row 1, column 5 is index 13, testing 13 to 15 at the right
            // edge.
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container2ShapeName == "Shape4") { // Field 1x1
            // Single cell: true as soon as any of the 64 cells is free.
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container2ShapeName == "Shape5") { // Field 3x3
            // 3 by 3 block; anchor row 2, column 3 is index 19 and tests 19 to 21, 27 to 29 and 35
            // to 37.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container2ShapeName == "Shape6") { // Field 4x
            // Row of four; the +3 after each row pairs with the 5 anchors per row.
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container2ShapeName == "Shape7") {
            // Vertical pair; anchor row 6, column 7 is index 55, testing 55 and 63.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container2ShapeName == "Shape8") {
            // Column of three; anchor row 0, column 2 tests 2, 10 and 18.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container2ShapeName == "Shape9") {
            // Column of four; only 40 anchors exist, rows 0 to 4 across all 8 columns.
            for (int i = 0; i < 5; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+24] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container2ShapeName == "Shape10") { // Field 2x2
            // Three-cell corner in a 2 by 2 box, using the same anchors as the square.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container2ShapeName == "Shape11") { // Field 2x3
            // Pair on top with a column down from its left cell; anchor 9 tests 9, 10, 17 and 25.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container2ShapeName == "Shape12") {
            // Top pair plus the cell under the right one; anchor 0 tests 0, 1 and 9.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container2ShapeName == "Shape13") {
            // Row of three joined to a column of four at the anchor; anchor 8 tests 8, 9, 10, 16,
            // 24 and 32.
            for (int i = 0; i < 5; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+24] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container2ShapeName == "Shape14") {
            // Row of three with a cell under the anchor; anchor 50 tests 50, 51, 52 and 58.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container2ShapeName == "Shape15") {
            // The anchor cell itself is not tested; anchor 0 tests 1, 8, 9 and 10.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container2ShapeName == "Shape16") {
            // Row of three with the cell under its middle; anchor 10 tests 10, 11, 12 and 19.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container2ShapeName == "Shape17") {
            // Row of three with a cell under its right end; anchor 0 tests 0, 1, 2 and 10.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container2ShapeName == "Shape18") {
            // Row of four plus a column down from the anchor; anchor 1 tests 1 to 4, 9 and 17.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container2ShapeName == "Shape19") {
            // Row of four plus a column down from its right end; anchor 4 tests 4 to 7, 15 and 23.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+11] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container2ShapeName == "Shape20") {
            // Column of three ending in a bottom row of four; anchor 0 tests 0, 8, 16, 17, 18 and
            // 19.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container2ShapeName == "Shape21") {
            // Right-edge column over a bottom row of four, anchor untested; anchor 20 tests 23, 31
            // and 36 to 39.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+11] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        }

        // is container2 fixable
        if (isPlaceAvailable == false) {
            // Flag for slot 2; CheckGameOver reads it immediately after calling this method.
            GameBoard.Instance.container2CanFix = false;
        } else {
            GameBoard.Instance.container2CanFix = true;
        }
    }
    /// <summary>
    /// Third copy of the scan, for container3ShapeName and container3CanFix. It runs after each
    /// refill and from CheckGameOver whenever Container3 still holds a shape.
    /// </summary>
    public void Container3FillingPossibility() {
        // Same flat anchor index and the same rule that each row's steps total 8.
        int objectNum = 0; // Bu scriptin her olduğu obje için field içerisinde kaçıncı olacağı
        bool isPlaceAvailable = false; // Block sığar mı sığmaz mı
        // Horizontal pair; 56 anchors, columns 0 to 6 on each row.
        if (container3ShapeName == "Shape1") { // Field 1x2
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && GameBoard.Instance.isGridHasItem[objectNum+1] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            }
        } else if (container3ShapeName == "Shape2") { // Field 2x2
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container3ShapeName == "Shape3") { // Field 1x3
            // Row of three; 48 anchors, columns 0 to 5 on each row.
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container3ShapeName == "Shape4") { // Field 1x1
            // Single cell; all 64 cells, no skip needed.
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container3ShapeName == "Shape5") { // Field 3x3
            // 3 by 3 block; 36 anchors, the first testing 0 to 2, 8 to 10 and 16 to 18.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container3ShapeName == "Shape6") { // Field 4x
            // Row of four; 40 anchors, columns 0 to 4 on each row.
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container3ShapeName == "Shape7") {
            // Vertical pair; 56 anchors, rows 0 to 6 over all columns.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container3ShapeName == "Shape8") {
            // Column of three; 48 anchors, rows 0 to 5 over all columns.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container3ShapeName == "Shape9") {
            // Column of four; 40 anchors, rows 0 to 4 over all columns.
            for (int i = 0; i < 5; i++) {
                for (int j = 0; j < 8; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+24] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
            }
        } else if (container3ShapeName == "Shape10") { // Field 2x2
            // Three-cell corner; anchor 6 tests 6, 7 and 14.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container3ShapeName == "Shape11") { // Field 2x3
            // Pair with a column down from its left cell; 42 anchors, rows 0 to 5 and columns 0 to
            // 6.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container3ShapeName == "Shape12") {
            // Top pair plus the cell under the right one; anchor 54 tests 54, 55 and 63.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 7; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 1;
            } 
        } else if (container3ShapeName == "Shape13") {
            // Row of three joined to a column of four; 30 anchors, rows 0 to 4 and columns 0 to 5.
            for (int i = 0; i < 5; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+24] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container3ShapeName == "Shape14") {
            // Row of three with a cell under the anchor; 42 anchors.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false && 
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container3ShapeName == "Shape15") {
            // Cell above the middle of a row of three, anchor untested; anchor 53 tests 54, 61, 62
            // and 63.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container3ShapeName == "Shape16") {
            // Row of three with the cell under its middle; 42 anchors.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+9] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container3ShapeName == "Shape17") {
            // Row of three with a cell under its right end; anchor 45 tests 45, 46, 47 and 55.
            for (int i = 0; i < 7; i++) {
                for (int j = 0; j < 6; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+10] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 2;
            }
        } else if (container3ShapeName == "Shape18") {
            // Row of four with a column down from the anchor; 30 anchors, rows 0 to 5 and columns
            // 0 to 4.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container3ShapeName == "Shape19") {
            // Row of four with a column down from its right end; anchor 44 tests 44 to 47, 55 and
            // 63.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+1] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+2] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+11] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container3ShapeName == "Shape20") {
            // Column of three ending in a bottom row of four; anchor 40 tests 40, 48, 56, 57, 58
            // and 59.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+8] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        } else if (container3ShapeName == "Shape21") {
            // Right-edge column over a bottom row of four; anchor 44 tests 47, 55 and 60 to 63.
            for (int i = 0; i < 6; i++) {
                for (int j = 0; j < 5; j++) {
                    if (GameBoard.Instance.isGridHasItem[objectNum+3] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+11] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+16] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+17] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+18] == false &&
                        GameBoard.Instance.isGridHasItem[objectNum+19] == false) {
                        isPlaceAvailable = true;
                    }
                    objectNum += 1;
                }
                objectNum += 3;
            }
        }

        // is container3 fixable
        if (isPlaceAvailable == false) {
            // Flag for slot 3; the refill loop and CheckGameOver both rely on it being current
            // after this call.
            GameBoard.Instance.container3CanFix = false;
        } else {
            GameBoard.Instance.container3CanFix = true;
        }
    }
    /// <summary>
    /// Waits half a second, then finds which slots still hold a shape, reruns the scan for exactly
    /// those and ends the game if none of them fits. Empty slots are left out because their stored
    /// names belong to shapes already taken from them. If every slot is empty no branch runs,
    /// leaving the next refill to the polling loop.
    /// </summary>
    public IEnumerator CheckGameOver() { // Game over
        // State is read only after this 0.5 s delay, so changes made in that time, such as a slot
        // emptying, are seen by the checks below.
        yield return new WaitForSeconds(0.5f);
        // The branches run from most to fewest occupied slots so each combination is matched once:
        // with Container1 and Container3 full and Container2 empty, the first three tests fail and
        // the fourth handles it.
        if (GameObject.Find ("Container1").transform.childCount > 0 && GameObject.Find ("Container2").transform.childCount > 0 && GameObject.Find ("Container3").transform.childCount > 0) {
            Container1FillingPossibility();
            Container2FillingPossibility();
            Container3FillingPossibility();
            // The game ends only when every occupied slot reports no fit; one placeable shape
            // keeps play going.
            if (GameBoard.Instance.container1CanFix == false && GameBoard.Instance.container2CanFix == false && GameBoard.Instance.container3CanFix == false) {
                // The score is passed to ScoreScript before the game-over object appears, using
                // the ScoreScript found in Start.
                sc.UpdateHighScore(GameBoard.Instance.score);
                gameOver.SetActive(true);
            }
        } else if (GameObject.Find ("Container1").transform.childCount > 0 && GameObject.Find ("Container2").transform.childCount > 0) {
            Container1FillingPossibility();
            Container2FillingPossibility();
            if (GameBoard.Instance.container1CanFix == false && GameBoard.Instance.container2CanFix == false) {
                sc.UpdateHighScore(GameBoard.Instance.score);
                gameOver.SetActive(true);
            }
        } else if (GameObject.Find ("Container2").transform.childCount > 0 && GameObject.Find ("Container3").transform.childCount > 0) {
            Container2FillingPossibility();
            Container3FillingPossibility();
            if (GameBoard.Instance.container2CanFix == false && GameBoard.Instance.container3CanFix == false) {
                sc.UpdateHighScore(GameBoard.Instance.score);
                gameOver.SetActive(true);
            }
        } else if (GameObject.Find ("Container1").transform.childCount > 0 && GameObject.Find ("Container3").transform.childCount > 0) {
            Container1FillingPossibility();
            Container3FillingPossibility();
            if (GameBoard.Instance.container1CanFix == false && GameBoard.Instance.container3CanFix == false) {
               sc.UpdateHighScore(GameBoard.Instance.score);
                gameOver.SetActive(true);
            }
        } else if (GameObject.Find ("Container1").transform.childCount > 0) {
            Container1FillingPossibility();
            if (GameBoard.Instance.container1CanFix == false) {
                sc.UpdateHighScore(GameBoard.Instance.score);
                gameOver.SetActive(true);
            }
        } else if (GameObject.Find ("Container2").transform.childCount > 0) {
            Container2FillingPossibility();
            if (GameBoard.Instance.container2CanFix == false) {
                sc.UpdateHighScore(GameBoard.Instance.score);
                gameOver.SetActive(true);
            }
        } else if (GameObject.Find ("Container3").transform.childCount > 0) {
            Container3FillingPossibility();
            if (GameBoard.Instance.container3CanFix == false) {
                sc.UpdateHighScore(GameBoard.Instance.score);
                gameOver.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Public entry that starts CheckGameOver. Each call starts its own delayed check, so two calls
    /// within 0.5 s run the test twice, each reading the board at its own moment.
    /// </summary>
    public void GameOver() {
        StartCoroutine(CheckGameOver());
    }
}
