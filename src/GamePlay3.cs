/*
 * Builds one round of a sorting game on objects that already exist in the scene. createGame reads
 * item entries from the XML file at xmlPath and, according to the order value, picks two or three
 * anchor entries by comparing their Shape with a second attribute: Color, Pattern or Version. It
 * then writes a sprite, a Properity string, a collider, a tilt and a unit scale onto scene objects
 * named "Item" plus a shuffled number. Every branch of createGame ends by calling setHolders,
 * which turns on the two-slot or the three-slot holder, labels each slot with a shape, points
 * every item at the slot whose shape equals its Properity, and resets DragDrop's static score and
 * flags. The nineHolder, eightHolder and fade fields are filled by createGame and read by
 * setHolders, so createGame must run before setHolders is called directly. Items and slots are
 * matched only by Shape; the second attribute changes only which image an item shows.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System;


/// <summary>
/// Component that builds a round. It keeps references to both holders and the fade object from the
/// start of createGame until setHolders finishes the round.
/// </summary>
public class GamePlay3 : MonoBehaviour {

    //Object Root (All eight or nine)
    public GameObject fade;
    /// <summary>
    /// Parent of the three slots used when setHolders gets a type other than 0. Its children 0, 1
    /// and 2 are read by index, so their order in the hierarchy decides which slot receives shape1,
    /// shape2 and shape3.
    /// </summary>
    public GameObject nineHolder;
    /// <summary>
    /// Parent of the two slots used for eight-item rounds. Child 0 receives shape1 and child 1
    /// receives shape2, in hierarchy order.
    /// </summary>
    public GameObject eightHolder;


    /// <summary>
    /// The order value picks the layout: each value from 1 to 18 has its own branch, and every
    /// value of 19 or more shares the mixed branch. A value below 1 matches no branch, so only the
    /// three fields are stored, and neither the items nor setHolders run. myItemValues supplies the
    /// numbers appended to "Item" to find scene objects. Eight-item branches remove index 8 from
    /// the caller's own list before shuffling. nineObjects and eightObjects are only ever switched
    /// on here.
    /// </summary>
    public void createGame(string xmlPath, int order, List<int> myItemValues, GameObject nineObjects, GameObject eightObjects, GameObject nineObjectsHolder, GameObject eightObjectsHolder)
    {
        // Resolved again on every call because setHolders uses fade at the end of every round,
        // including rounds started from a different scene state.
        fade = GameObject.Find("fade");
        // Stored before any branch runs, because setHolders works on these fields and not on
        // parameters of its own.
        nineHolder = nineObjectsHolder;
        eightHolder = eightObjectsHolder;

        // Order 1 uses entries parsed with "g5". It builds two anchors that share a Color but
        // differ in Shape, shows four copies of each on eight items with one common tilt, and uses
        // the two-slot holder.
        if(order == 1)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            // The list returned by parseObjects replaces the empty one made on the line above.
            // This branch reads only Shape, Color and Name from its entries.
            collection1 = new ParseObjects().parseObjects(xmlPath, "g5");
            // Every branch sets this same background sprite, loaded from Resources by path.
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            // With int arguments, UnityEngine.Random.Range excludes the upper bound, so j falls in
            // 0..Count-1. An empty parse result makes the index on the next line throw, so at
            // least one entry is required.
            int j = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[j].Shape;
            String color1 = collection1[j].Color;
            // This random l is only a starting value. The loop below overwrites it with index 0 on
            // its first pass, so this draw never reaches the result unless the collection is
            // empty.
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[l].Shape;
            String color2 = collection1[l].Color;
            // Linear scan for the second anchor. It finds the earliest entry in list order whose
            // Shape differs from shape1 while its Color equals color1. If nothing qualifies, the
            // loop ends with l on the last entry, which is then used as it is. Example: with
            // entries [circle/red, square/blue, star/red] and j = 0, k = 1 fails the colour test
            // and k = 2 breaks, giving l = 2.
            for (int k = 0; k < collection1.Count; k++)
            {
                // l, shape2 and color2 are reassigned together on every pass, so whichever index
                // the loop stops on, all three describe the same entry.
                l = k;
                shape2 = collection1[l].Shape;
                color2 = collection1[l].Color;
                if (!shape1.Equals(shape2) && color1.Equals(color2))
                    break;
            }
            // Shows the group of eight scene items. The nine-item group is left as it is.
            eightObjects.SetActive(true);
            Debug.Log(collection1[j].Name);
            Debug.Log(collection1[l].Name);

            System.Random random = new System.Random();
            // Removes the element at index 8 from the caller's list itself, not from a copy. The
            // list therefore needs at least nine entries, and the caller sees it one element
            // shorter afterwards.
            myItemValues.RemoveAt(8);

            // Ordering by a fresh random key for each element shuffles the values, and Take(8)
            // keeps the first eight. The position q of a value in this list decides which anchor
            // the scene object "Item" + value receives.
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();

            // Stays 0 when none of the remainder tests below match, for example for a negative
            // shuffled[0], because C# % then yields a negative remainder.
            float theEuler = 0;

            // One tilt for every item in the round, taken from the first shuffled value: remainder
            // 0 gives 15 degrees, 1 gives none, and 2 gives 345, which is 15 degrees the other
            // way. Example: shuffled[0] = 6 gives 6 % 3 = 0, so every item is turned 15 degrees.
            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            } else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            } else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            // Positions 0–3 take anchor j and positions 4–7 take anchor l, so each anchor fills
            // exactly four of the eight items. The shuffle only decides which scene objects they
            // land on.
            for (int q = 0; q < shuffled.Count; q++)
            {
                if (q < 4)
                {
                    // The sprite path is ShapeObjects/Game3/ plus the entry's Name. A name with no
                    // matching asset gives Resources.Load a null sprite, and the renderer then
                    // shows nothing.
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                    // Properity takes the entry's Shape. setHolders later compares this string
                    // with the slot shapes to choose the item's TrueSlot, so it has to be written
                    // before setHolders runs.
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                    // The collider is added after the sprite is assigned because a BoxCollider2D
                    // added to an object with a SpriteRenderer sizes itself to the current sprite.
                    // A collider added first would fit the previous image.
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    // Rotation is set only around z, using the round's tilt. The scale on the next
                    // line is forced back to 1 whatever it was before.
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
                else
                {
                    // Second group: the same five writes as the first group, using anchor l's name
                    // and shape.
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
            }

            // Type 0 selects the two-slot holder. That path never reads shape3, so null is passed.
            setHolders(0, shape1, shape2, null);
        }
        // Order 2 repeats order 1 with entries parsed with "g6", comparing Pattern instead of
        // Color: two anchors with equal patterns and different shapes, four items each, eight in
        // total.
        if (order == 2)
        {
            Debug.Log("TEST");
            List<ObjectItem> collection1 = new List<ObjectItem>();
            // This branch reads Shape, Pattern and Name from the "g6" entries.
            collection1 = new ParseObjects().parseObjects(xmlPath, "g6");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            System.Random random = new System.Random();


            // f is the first anchor and stays random. i below becomes the second anchor.
            int f = UnityEngine.Random.Range(0, collection1.Count);


            String shape1 = collection1[f].Shape;
            String pattern1 = collection1[f].Pattern;
            int i = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[i].Shape;
            String pattern2 = collection1[i].Pattern;
            // Earliest-match scan over the whole list. The loop variable is j and the index found
            // is kept in i. Example: if f points at a dotted square, the first dotted entry that
            // is not a square becomes i. With no such entry, i ends at Count-1.
            for (int j = 0; j < collection1.Count; j++)
            {
                i = j;
                shape2 = collection1[i].Shape;
                pattern2 = collection1[i].Pattern;
                // Equal pattern, different shape: the two anchors differ only in the property the
                // slots sort by.
                if (!shape1.Equals(shape2) && pattern1.Equals(pattern2))
                    break;
            }
            eightObjects.SetActive(true);
            // Same in-place removal of index 8 as in order 1, leaving the shuffle eight or more
            // values.
            myItemValues.RemoveAt(8);

            // Eight shuffled values, one per visible item. Position in this list, not the value,
            // picks the anchor.
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();
            float theEuler = 0;

            // Example: shuffled[0] = 4 gives 4 % 3 = 1, so no tilt this round. Every item below
            // uses the same angle.
            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            // Positions 0–3 show anchor f and positions 4–7 show anchor i, four copies each.
            for (int m = 0; m < shuffled.Count; m++)
            {
                if (m < 4)
                {
                    GameObject.Find("Item" + shuffled[m]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[f].Name);
                    GameObject.Find("Item" + shuffled[m]).GetComponent<Item>().Properity = collection1[f].Shape;
                    GameObject.Find("Item" + shuffled[m]).GetComponent<Item>().imageName = collection1[f].Name;
                    GameObject.Find("Item" + shuffled[m]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[m]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[m]).transform.localScale = new Vector3(1,1,1);
                }
                else
                {
                    GameObject.Find("Item" + shuffled[m]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                    GameObject.Find("Item" + shuffled[m]).GetComponent<Item>().Properity = collection1[i].Shape;
                    GameObject.Find("Item" + shuffled[m]).GetComponent<Item>().imageName = collection1[i].Name;
                    GameObject.Find("Item" + shuffled[m]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[m]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[m]).transform.localScale = new Vector3(1,1,1);
                }
            }

            // Two slots, labelled with the two anchor shapes in the order f, i.
            setHolders(0, shape1, shape2, null);
        }
        // Order 3 uses "g5" entries to build three anchors that share one Color and have three
        // different shapes. Each is shown three times on nine items, with the three-slot holder.
        if (order == 3)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g5");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");


            // i is the random first anchor. j and l are filled by the scans below, so their random
            // starting values are discarded.
            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String color1 = collection1[i].Color;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String color2 = collection1[j].Color;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String color3 = collection1[l].Color;
            // Second anchor: the earliest entry with a different shape and the same colour as
            // anchor i. If none exists, j ends on the last entry.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                color2 = collection1[j].Color;
                if (!shape1.Equals(shape2) && color1.Equals(color2))
                    break;
            }
            // Third anchor: the earliest entry whose shape differs from both earlier shapes and
            // whose Color equals both color1 and color2. When the first scan succeeded, color2
            // already equals color1, so all three share one colour. Example: a red circle and a
            // red star picked earlier lead to the first red entry of any third shape.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                color3 = collection1[l].Color;
                if (!shape1.Equals(shape3) && !shape2.Equals(shape3) && color1.Equals(color3) && color2.Equals(color3))
                    break;
            }
            // Shows the nine-item group. The eight-item group is left as it is.
            nineObjects.SetActive(true);

            System.Random random = new System.Random();
            // Nothing is removed in nine-item rounds; the whole list is shuffled. Take(9) returns
            // fewer values if the list is shorter, and then only that many items are set up here.
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();

            float theEuler = 0;

            // The same single tilt rule as the eight-item branches. Example: shuffled[0] = 8 gives
            // 8 % 3 = 2, so every item is turned 345 degrees.
            if (shuffled[0] % 3 == 0) { theEuler = 15; } else if (shuffled[0] % 3 == 1) { theEuler = 0; } else if (shuffled[0] % 3 == 2) { theEuler = 345; }

            // Three items per anchor: positions 0–2 take i, 3–5 take j, and 6–8 take l.
            for (int q = 0; q < shuffled.Count; q++)
            {
                if (q < 3)
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
                else if (q < 6)
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
                else
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
            }

            // Type 1 selects the three-slot holder, one slot for each anchor shape in the order i,
            // j, l.
            setHolders(1, shape1, shape2, shape3);
        }
        // Order 4 is order 3 with "g6" entries and Pattern in place of Color: three shapes with
        // one shared pattern, three items each.
        if (order == 4)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g6");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String pattern1 = collection1[i].Pattern;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String pattern2 = collection1[j].Pattern;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String pattern3 = collection1[l].Pattern;
            // Second anchor: the earliest entry with the same pattern as anchor i and a different
            // shape.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                pattern2 = collection1[j].Pattern;
                if (!shape1.Equals(shape2) && pattern1.Equals(pattern2))
                    break;
            }
            // Third anchor: a shape not yet used, with a pattern equal to both earlier patterns.
            // These are the same pattern whenever the previous scan found its match.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                pattern3 = collection1[l].Pattern;
                if (!shape1.Equals(shape3) && !shape2.Equals(shape3) && pattern1.Equals(pattern3) && pattern2.Equals(pattern3))
                    break;
            }
            // Nine items are used, so myItemValues keeps all its elements in this branch.
            nineObjects.SetActive(true);

            System.Random random = new System.Random();
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();

            float theEuler = 0;

            // Example: shuffled[0] = 3 gives remainder 0, so all nine items are turned 15 degrees.
            if (shuffled[0] % 3 == 0) { theEuler = 15; } else if (shuffled[0] % 3 == 1) { theEuler = 0; } else if (shuffled[0] % 3 == 2) { theEuler = 345; }

            // Fixed split by position: 0–2 show i, 3–5 show j, and 6–8 show l, so each anchor
            // image appears exactly three times.
            for (int q = 0; q < shuffled.Count; q++)
            {
                if (q < 3)
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
                else if (q < 6)
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
                else
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
            }
            // Three slots labelled shape1, shape2 and shape3, matching the three anchors.
            setHolders(1, shape1, shape2, shape3);
        }
        // Order 5 uses "g5" entries. The two anchors differ in both Shape and Color. Each group
        // shows its anchor once, followed by three random entries of the same shape in either
        // anchor colour, on eight items with two slots.
        if (order == 5)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g5");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int j = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[j].Shape;
            String color1 = collection1[j].Color;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[l].Shape;
            String color2 = collection1[l].Color;
            // Scan for the second anchor, now requiring a different colour as well as a different
            // shape. Example: a red circle as j leads to the earliest entry that is neither red
            // nor a circle.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape2 = collection1[l].Shape;
                color2 = collection1[l].Color;
                if (!shape1.Equals(shape2) && !color1.Equals(color2))
                    break;
            }
            // Shows the eight-item group.
            eightObjects.SetActive(true);

            System.Random random = new System.Random();
            // The caller's list loses index 8 here as well, so each eight-item branch shortens it
            // by one.
            myItemValues.RemoveAt(8);

            // Positions 0–3 form the group for shape1 and positions 4–7 the group for shape2.
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();
            float theEuler = 0;

            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            // The loop logs each shuffled value to the console, then fills one item. The first
            // position of each group is the anchor itself.
            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");

                if (q < 4)
                {
                    // q == 0 places anchor j, which guarantees that its exact image appears at
                    // least once.
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Rejection sampling: indices are drawn until the entry has shape1 and
                        // either anchor colour. Entry j meets this test itself, so the loop has at
                        // least one target. With n entries of which m qualify, each draw succeeds
                        // with chance m/n. Items draw independently, so one image can repeat.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else
                {
                    // q == 4 places anchor l at the head of the second group.
                    if(q == 4)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // The same sampling for shape2. Anchor l has shape2 and color2, so it
                        // qualifies and the loop has a target.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
            }

            // Two slots. Items of both colours share a slot as long as their shapes match.
            setHolders(0, shape1, shape2, null);
        }
        // Order 6 is order 5 with "g6" entries and Pattern instead of Color: the anchors differ in
        // shape and pattern, and the fillers use either pattern.
        if (order == 6)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g6");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String pattern1 = collection1[i].Pattern;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String pattern2 = collection1[j].Pattern;
            // Earliest entry that differs from anchor i in both shape and pattern. If none exists,
            // j falls back to the last entry.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                pattern2 = collection1[j].Pattern;
                if (!shape1.Equals(shape2) && !pattern1.Equals(pattern2))
                    break;
            }

            eightObjects.SetActive(true);
            // Random is created after the anchors are fixed and is used only to shuffle the item
            // numbers.
            System.Random random = new System.Random();
            myItemValues.RemoveAt(8);

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();
            float theEuler = 0;
            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");

                // Group one covers positions 0–3, with the anchor at 0. Group two covers 4–7, with
                // the anchor at 4.
                if (q < 4)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Draws until the entry has shape1 and either anchor pattern. Entry i
                        // itself qualifies, so a match exists.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else
                {
                    if (q == 4)
                    {
                        // Anchor j opens the second group at q == 4.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape2 fillers accept pattern1 or pattern2. Entry j meets the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
            }

            // Two slots, labelled with shapes i and j.
            setHolders(0, shape1, shape2, null);
        }
        // Order 7 uses "g5" entries and nine items. Anchor j differs from anchor i in shape and
        // colour. Anchor l has a third shape and reuses one of the first two colours. Fillers may
        // take any of the three colours.
        if (order == 7)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g5");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String color1 = collection1[i].Color;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String color2 = collection1[j].Color;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String color3 = collection1[l].Color;

            // The second anchor must differ from the first in both Shape and Color. The earliest
            // such entry is taken.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                color2 = collection1[j].Color;
                if (!shape1.Equals(shape2) && !color1.Equals(color2))
                    break;
            }
            // Third anchor: the shape must be new, and the colour must equal color1 or color2.
            // Example: a red circle and a blue star admit a red or a blue entry of any third
            // shape. The earliest one wins.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                color3 = collection1[l].Color;
                if (!shape3.Equals(shape1) && (color3.Equals(color1) || color3.Equals(color2)) && !shape3.Equals(shape2))
                    break;
            }
            nineObjects.SetActive(true);
            System.Random random = new System.Random();

            // Nine of the item values are shuffled, and the list itself is left unchanged in this
            // branch.
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();
            float theEuler = 0;

            // Example: shuffled[0] = 10 gives 10 % 3 = 1, so no tilt. The angle is the same for
            // all nine items.
            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            // Groups of three by position. Positions 0 and 3 hold anchors i and j. The third group
            // has no anchor position, so every item from 6 to 8 is drawn at random.
            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");
                if (q < 3)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape1 fillers accept any of the three anchor colours. Entry i
                        // qualifies, so the loop has a target.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2) || collection1[o].Color.Equals(color3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else if (q < 6)
                {
                    if (q == 3)
                    {
                        // q == 3 opens the second group with anchor j.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape2 fillers with the three-colour test. Entry j meets it.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2) || collection1[o].Color.Equals(color3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else
                {
                    // The third group is drawn entirely at random: each item needs shape3 and one
                    // of the three colours. Entry l qualifies, so the loop can end, but l's exact
                    // image is not guaranteed to appear.
                    int o = UnityEngine.Random.Range(0, collection1.Count);
                    while (!shape3.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2) || collection1[o].Color.Equals(color3)))
                    {
                        o = UnityEngine.Random.Range(0, collection1.Count);
                    }
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);

                }
            }

            // Three slots, one for each distinct shape.
            setHolders(1, shape1, shape2, shape3);
        }
        // Order 8 is order 7 with "g6" entries and patterns. The third anchor's pattern repeats
        // pattern1 or pattern2.
        if (order == 8)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g6");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String pattern1 = collection1[i].Pattern;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String pattern2 = collection1[j].Pattern;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String pattern3 = collection1[l].Pattern;

            // Earliest entry with a different shape and a different pattern from anchor i.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                pattern2 = collection1[j].Pattern;
                if (!shape1.Equals(shape2) && !pattern1.Equals(pattern2))
                    break;
            }
            // New shape, with a pattern taken from either of the first two anchors.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                pattern3 = collection1[l].Pattern;
                if (!shape3.Equals(shape1) && (pattern3.Equals(pattern1) || pattern3.Equals(pattern2)) && !shape3.Equals(shape2))
                    break;
            }

            // Shows the nine-item group.
            nineObjects.SetActive(true);

            System.Random random = new System.Random();
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();
            float theEuler = 0;

            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }

            // Positions 0 and 3 are fixed anchors. Position 6 has no anchor and is drawn at random
            // like 7 and 8.
            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");
                if (q < 3)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Draws until the entry is shape1 and carries one of the three anchor
                        // patterns. Entry i satisfies this.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2) || collection1[o].Pattern.Equals(pattern3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else if (q < 6)
                {
                    if (q == 3)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // The same test for shape2, satisfied by entry j.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2) || collection1[o].Pattern.Equals(pattern3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else
                {
                    // Random third-group item: shape3 and any anchor pattern. Entry l satisfies
                    // this.
                    int o = UnityEngine.Random.Range(0, collection1.Count);
                    while (!shape3.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2) || collection1[o].Pattern.Equals(pattern3)))
                    {
                        o = UnityEngine.Random.Range(0, collection1.Count);
                    }
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                }
            }
            // Three slots labelled i, j, l by shape.
            setHolders(1, shape1, shape2, shape3);
        }
        // Order 9 uses "g5" entries and eight items with two slots. A third anchor reuses one of
        // the two shapes in a colour neither anchor has. It replaces the second item of the group
        // with that shape.
        if(order == 9)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g5");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String color1 = collection1[i].Color;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String color2 = collection1[j].Color;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String color3 = collection1[l].Color;

            // Second anchor: the earliest entry that differs from the first in shape and colour.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                color2 = collection1[j].Color;
                if (!shape1.Equals(shape2) && !color1.Equals(color2))
                    break;
            }
            // Third anchor: the Shape must equal shape1 or shape2, and the Color must be neither
            // color1 nor color2. Example: with a red circle and a blue star, a green circle
            // qualifies and shape3 becomes circle.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                color3 = collection1[l].Color;
                if ((shape3.Equals(shape1) || shape3.Equals(shape2)) && (!color3.Equals(color1) && !color3.Equals(color2)) )
                    break;
            }
            // Eight items, so the eight-item group is shown and index 8 is removed next.
            eightObjects.SetActive(true);

            System.Random random = new System.Random();
            myItemValues.RemoveAt(8);

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();
            float theEuler = 0;

            // Example: shuffled[0] = 2 gives remainder 2, so all items are turned 345 degrees.
            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");

                // Positions 0–3 form the group for shape1 and positions 4–7 the group for shape2.
                // Each group opens with its anchor at 0 or 4.
                if (q < 4)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else if (q == 1 && shape3.Equals(shape1))
                    {
                        // Reached at q == 1 only when shape3 equals shape1, so anchor l appears
                        // among the shape1 items. Otherwise q == 1 falls through to a random draw.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape1 fillers accept color1, color2 or color3. Entry i meets the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2) || collection1[o].Color.Equals(color3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else
                {
                    if (q == 4)
                    {
                        // Anchor j opens the second group.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }else if (q == 5 && shape3.Equals(shape2))
                    {
                        // Reached at q == 5 when shape3 equals shape2. When the first scan found
                        // different shapes, at most one of this case and the q == 1 case fires.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape2 fillers with the three-colour test. Entry j satisfies it.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2) || collection1[o].Color.Equals(color3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
            }

            // Two slots suffice because shape3 repeats shape1 or shape2 whenever the third scan
            // found a match. Its items land in an existing slot.
            setHolders(0, shape1, shape2, null);
        }
        // Order 10 is order 9 with "g6" entries and patterns. It also logs the chosen patterns and
        // each item's name.
        if(order == 10)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g6");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String pattern1 = collection1[i].Pattern;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String pattern2 = collection1[j].Pattern;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String pattern3 = collection1[l].Pattern;

            // Earliest entry that differs from anchor i in shape and pattern.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                pattern2 = collection1[j].Pattern;
                if (!shape1.Equals(shape2) && !pattern1.Equals(pattern2))
                    break;
            }
            // An existing shape in a pattern neither anchor uses. Example: a dotted square and a
            // striped star admit a plain square or a plain star, whichever comes first.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                pattern3 = collection1[l].Pattern;
                if ((shape3.Equals(shape1) || shape3.Equals(shape2)) && (!pattern3.Equals(pattern1) && !pattern3.Equals(pattern2)) )
                    break;
            }
            // Writes the three chosen patterns to the console.
            Debug.Log("SH1: " + pattern1);
            Debug.Log("SH2: " + pattern2);
            Debug.Log("SH3: " + pattern3);

            eightObjects.SetActive(true);
            System.Random random = new System.Random();
            // The caller's list loses index 8 before the shuffle.
            myItemValues.RemoveAt(8);

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();
            float theEuler = 0;

            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            // Each branch below also logs the name of the object it is about to change. Find
            // returns the same object for the log and for the writes that follow.
            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");

                if (q < 4)
                {
                    if (q == 0)
                    {
                        Debug.Log(GameObject.Find("Item" + shuffled[q]).name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else if (q == 1 && shape3.Equals(shape1))
                    {
                        // q == 1 takes anchor l only when its shape is shape1.
                        Debug.Log(GameObject.Find("Item" + shuffled[q]).name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Draws until the entry has shape1 and any of the three patterns. Entry i
                        // qualifies.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2) || collection1[o].Pattern.Equals(pattern3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        Debug.Log(GameObject.Find("Item" + shuffled[q]).name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else
                {
                    if (q == 4)
                    {
                        // Anchor j at the head of the second group.
                        Debug.Log(GameObject.Find("Item" + shuffled[q]).name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }else if (q == 5 && shape3.Equals(shape2))
                    {
                        // q == 5 takes anchor l when its shape is shape2.
                        Debug.Log(GameObject.Find("Item" + shuffled[q]).name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape2 filler with any anchor pattern. Entry j satisfies the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2) || collection1[o].Pattern.Equals(pattern3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        Debug.Log(GameObject.Find("Item" + shuffled[q]).name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
            }
            // Two slots. Anchor l's item sorts into the slot of the shape it shares.
            setHolders(0, shape1, shape2, null);
        }
        // Order 11 uses "g5" entries and nine items. The three anchors all differ in shape and
        // colour. Each group opens with its anchor, and each item takes one of two tilts at
        // random.
        if (order == 11)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g5");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String color1 = collection1[i].Color;

            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String color2 = collection1[j].Color;

            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String color3 = collection1[l].Color;
            // Earliest entry that differs from anchor i in shape and colour.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                color2 = collection1[j].Color;
                if (!shape1.Equals(shape2) && !color1.Equals(color2))
                    break;
            }
            // Third anchor: different from both earlier anchors in shape and in colour. Example: a
            // red circle and a blue star lead to the first entry that is neither red nor blue and
            // neither a circle nor a star.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                color3 = collection1[l].Color;
                if (!shape3.Equals(shape1) && !shape3.Equals(shape2) && !color3.Equals(color1) && !color3.Equals(color2))
                    break;
            }
            nineObjects.SetActive(true);
            System.Random random = new System.Random();

            // The full list is shuffled, and nine values are used.
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();

            float theEuler = 0;
            float theEuler2 = 0;
            // Two candidate angles per round instead of one. Random.Range(1, 4) yields 1, 2 or 3,
            // giving the pairs (0, 15), (0, 345) or (15, 345). Each item later takes one of its
            // round's pair, so a round shows at most two tilts.
            int euler = UnityEngine.Random.Range(1, 4);
            if (euler == 1)
            {
                theEuler = 0;
                theEuler2 = 15;
            }
            else if (euler == 2)
            {
                theEuler = 0;
                theEuler2 = 345;
            }
            else
            {
                theEuler = 15;
                theEuler2 = 345;
            }

            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");
                // Anchors sit at positions 0, 3 and 6. The other six positions are drawn from the
                // matching shape.
                if (q < 3)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        // Random.Range(1, 3) yields 1 or 2. A 2 gives 2 % 2 == 0 and picks
                        // theEuler2, and a 1 picks theEuler, so each item has an even chance of
                        // either angle.
                        if(UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape1 fillers accept any of the three colours. Entry i satisfies the
                        // test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2) || collection1[o].Color.Equals(color3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else if (q < 6)
                {
                    if(q == 3)
                    {
                        // Anchor j opens the second group at q == 3.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape2 fillers accept any anchor colour. Entry j meets the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2) || collection1[o].Color.Equals(color3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else
                {
                    if (q == 6)
                    {
                        // Anchor l opens the third group at q == 6, so every anchor image appears
                        // at least once in this branch.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape3 fillers accept any anchor colour. Entry l qualifies.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape3.Equals(collection1[o].Shape) || !(collection1[o].Color.Equals(color1) || collection1[o].Color.Equals(color2) || collection1[o].Color.Equals(color3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
            }

            // Three slots. With all three shapes distinct, each item matches exactly one.
            setHolders(1, shape1, shape2, shape3);
        }
        // Order 12 is order 11 with "g6" entries: three anchors that differ pairwise in shape and
        // pattern, with two-angle tilting.
        if (order == 12)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g6");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String pattern1 = collection1[i].Pattern;

            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String pattern2 = collection1[j].Pattern;

            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String pattern3 = collection1[l].Pattern;

            // Earliest entry that differs from anchor i in both shape and pattern.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                pattern2 = collection1[j].Pattern;
                if (!shape1.Equals(shape2) && !pattern1.Equals(pattern2))
                    break;
            }

            // A new shape and a new pattern relative to both earlier anchors.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                pattern3 = collection1[l].Pattern;
                if (!shape3.Equals(shape1) && !shape3.Equals(shape2) && !pattern3.Equals(pattern1) && !pattern3.Equals(pattern2))
                    break;
            }
            nineObjects.SetActive(true);
            System.Random random = new System.Random();

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();

            float theEuler = 0;
            float theEuler2 = 0;
            // Example: euler = 3 gives the pair 15 and 345, so no item in this round stays
            // upright.
            int euler = UnityEngine.Random.Range(1, 4);
            if (euler == 1)
            {
                theEuler = 0;
                theEuler2 = 15;
            }
            else if (euler == 2)
            {
                theEuler = 0;
                theEuler2 = 345;
            }
            else
            {
                theEuler = 15;
                theEuler2 = 345;
            }

            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");
                // Anchors at positions 0, 3 and 6. The rest are random entries of the group's
                // shape.
                if (q < 3)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Random shape1 entry carrying one of the three anchor patterns. Entry i
                        // is one such entry.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2) || collection1[o].Pattern.Equals(pattern3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else if (q < 6)
                {
                    if (q == 3)
                    {
                        // Anchor j at q == 3.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape2 filler. Entry j meets the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2) || collection1[o].Pattern.Equals(pattern3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
                else
                {
                    if (q == 6)
                    {
                        // Anchor l at q == 6.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                    else
                    {
                        // Shape3 filler. Entry l meets the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape3.Equals(collection1[o].Shape) || !(collection1[o].Pattern.Equals(pattern1) || collection1[o].Pattern.Equals(pattern2) || collection1[o].Pattern.Equals(pattern3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1,1,1);
                    }
                }
            }
            // Three slots for the three shapes.
            setHolders(1, shape1, shape2, shape3);
        }
        // Order 13 is order 1 with "g7" entries and Version instead of Color: two shapes of one
        // version, four items each, two slots.
        if(order == 13)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g7");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int j = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[j].Shape;
            String version1 = collection1[j].Version;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[l].Shape;
            String version2 = collection1[l].Version;
            // Earliest entry with a different shape and the same Version as anchor j. If none
            // exists, l ends on the last entry.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape2 = collection1[l].Shape;
                version2 = collection1[l].Version;
                if (!shape1.Equals(shape2) && version1.Equals(version2))
                    break;
            }
            eightObjects.SetActive(true);
            Debug.Log(collection1[j].Name);
            Debug.Log(collection1[l].Name);

            System.Random random = new System.Random();
            // Removes index 8 from the caller's list before the eight-value shuffle.
            myItemValues.RemoveAt(8);

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();

            float theEuler = 0;

            // Example: shuffled[0] = 9 gives remainder 0, so a 15 degree tilt for all eight items.
            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            // Positions 0–3 show anchor j and 4–7 show anchor l, four identical images each.
            for (int q = 0; q < shuffled.Count; q++)
            {
                if (q < 4)
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                }
            }

            // Two slots labelled with shapes j and l.
            setHolders(0, shape1, shape2, null);
        }
        // Order 14 uses "g7" entries for three anchors of one Version with three shapes, three
        // items each. Unlike the other branches, it draws the second and third anchors at random
        // rather than scanning.
        if (order == 14)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g7");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");


            int f = UnityEngine.Random.Range(0, collection1.Count);


            String shape1 = collection1[f].Shape;
            String version1 = collection1[f].Version;
            int i = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[i].Shape;
            String version2 = collection1[i].Version;
            // p is redrawn by the second loop below whenever this first draw does not meet that
            // loop's test.
            int p = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[p].Shape;
            String version3 = collection1[p].Version;
            // Redraws i until its shape differs from shape1 and its Version equals version1. The
            // result is a random qualifying entry, not the earliest one, and the loop ends only
            // once such an entry is drawn.
            while (shape1.Equals(shape2) || !version1.Equals(version2))
            {
                i = UnityEngine.Random.Range(0, collection1.Count);
                shape2 = collection1[i].Shape;
                version2 = collection1[i].Version;
            }
            // Redraws p until its shape is new and its Version equals both version1 and version2.
            // After the first loop those two versions are equal, so this asks for a third shape in
            // the same version.
            while(shape1.Equals(shape3) || shape2.Equals(shape3) || !version1.Equals(version3) || !version2.Equals(version3))
            {
                p = UnityEngine.Random.Range(0, collection1.Count);
                shape3 = collection1[p].Shape;
                version3 = collection1[p].Version;
            }
            
            nineObjects.SetActive(true);
            System.Random r = new System.Random();
            
            // Nine values are shuffled with r, and the list keeps all of its elements.
            List<int> shuffled = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            
            float theEuler = 0;

            // Example: shuffled[0] = 5 gives 5 % 3 = 2, so all nine items are turned 345 degrees.
            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            // Fixed thirds: positions 0–2 show f, 3–5 show i, and 6–8 show p.
            for (int q = 0; q < shuffled.Count; q++)
            {
                if (q < 3)
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[f].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[f].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[f].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                }
                else if (q < 6)
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                }
                else
                {
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[p].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[p].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[p].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                }
            }
            // Three slots in the order f, i, p.
            setHolders(1, shape1, shape2, shape3);
        }
        // Order 15 is order 5 with "g7" entries. The anchors differ in Shape and Version, and
        // fillers use either version.
        if(order == 15)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g7");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int j = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[j].Shape;
            String version1 = collection1[j].Version;

            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[l].Shape;
            String version2 = collection1[l].Version;
            // Earliest entry that differs from anchor j in both shape and version.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape2 = collection1[l].Shape;
                version2 = collection1[l].Version;
                if (!shape1.Equals(shape2) && !version1.Equals(version2))
                    break;
            }
            eightObjects.SetActive(true);
            System.Random random = new System.Random();
            // Eight items, so index 8 leaves the caller's list.
            myItemValues.RemoveAt(8);

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();
            float theEuler = 0;

            // Example: shuffled[0] = 1 gives remainder 1, so no tilt.
            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");

                // Two groups of four, each opened by its anchor at q == 0 or q == 4.
                if (q < 4)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Random shape1 entry in version1 or version2. Anchor j is itself such an
                        // entry.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                else
                {
                    if (q == 4)
                    {
                        // Anchor l opens the second group.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Random shape2 entry in either version. Anchor l qualifies.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
            }
            // Two slots for the two anchor shapes.
            setHolders(0, shape1, shape2, null);
        }
        // Order 16 is order 7 with "g7" entries and two-angle tilting. The third anchor has a new
        // shape and reuses version1 or version2.
        if (order == 16)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g7");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String version1 = collection1[i].Version;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String version2 = collection1[j].Version;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String version3 = collection1[l].Version;

            // Earliest entry that differs from anchor i in shape and version.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                version2 = collection1[j].Version;
                if (!shape1.Equals(shape2) && !version1.Equals(version2))
                    break;
            }

            // New shape, with a version taken from either earlier anchor. The earliest qualifying
            // entry wins.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                version3 = collection1[l].Version;
                if (!shape3.Equals(shape1) && (version3.Equals(version1) || version3.Equals(version2)) && !shape3.Equals(shape2))
                    break;
            }
            nineObjects.SetActive(true);
            System.Random random = new System.Random();

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();

            float theEuler = 0;
            float theEuler2 = 0;
            // Example: euler = 1 gives the pair 0 and 15, so items are either upright or turned 15
            // degrees.
            int euler = UnityEngine.Random.Range(1, 4);
            if (euler == 1)
            {
                theEuler = 0;
                theEuler2 = 15;
            }
            else if (euler == 2)
            {
                theEuler = 0;
                theEuler2 = 345;
            }
            else
            {
                theEuler = 15;
                theEuler2 = 345;
            }

            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");
                // Anchors at positions 0 and 3 only. The third group has no fixed anchor, and all
                // three of its items are random.
                if (q < 3)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        // Coin flip per item between the round's two angles, as described at the
                        // pair selection.
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Shape1 entry in any of the three versions. Entry i satisfies this.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2) || collection1[o].Version.Equals(version3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                else if (q < 6)
                {
                    if (q == 3)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Shape2 entry in any of the three versions. Entry j satisfies this.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2) || collection1[o].Version.Equals(version3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                else
                {
                    // Shape3 entry in any of the three versions. Entry l satisfies this, but its
                    // exact image may not be drawn.
                    int o = UnityEngine.Random.Range(0, collection1.Count);
                    while (!shape3.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2) || collection1[o].Version.Equals(version3)))
                    {
                        o = UnityEngine.Random.Range(0, collection1.Count);
                    }
                    GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                    GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                    GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                    if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                    else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                    GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                }
            }
            // Three slots in the order i, j, l.
            setHolders(1, shape1, shape2, shape3);
        }
        // Order 17 is order 9 with "g7" entries. A third anchor reuses one of the two shapes in a
        // version neither anchor has, on eight items with two slots.
        if (order == 17)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g7");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String version1 = collection1[i].Version;
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String version2 = collection1[j].Version;
            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String version3 = collection1[l].Version;

            // Earliest entry that differs from anchor i in shape and version.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                version2 = collection1[j].Version;
                if (!shape1.Equals(shape2) && !version1.Equals(version2))
                    break;
            }
            // An existing shape in an unused version. Example: a square in one version and a star
            // in another admit a square or a star in any third version.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                version3 = collection1[l].Version;
                if ((shape3.Equals(shape1) || shape3.Equals(shape2)) && (!version3.Equals(version1) && !version3.Equals(version2)))
                    break;
            }

            eightObjects.SetActive(true);
            System.Random random = new System.Random();
            // Eight-item round, so the caller's list loses index 8.
            myItemValues.RemoveAt(8);

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(8).ToList();
            float theEuler = 0;

            if (shuffled[0] % 3 == 0)
            {
                theEuler = 15;
            }
            else if (shuffled[0] % 3 == 1)
            {
                theEuler = 0;
            }
            else if (shuffled[0] % 3 == 2)
            {
                theEuler = 345;
            }
            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");

                // The groups open at 0 and 4 with the anchors. Anchor l can replace position 1 or
                // 5 depending on its shape.
                if (q < 4)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else if (q == 1 && shape3.Equals(shape1))
                    {
                        // q == 1 holds anchor l when shape3 equals shape1.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Shape1 entry in any of the three versions. Entry i qualifies.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2) || collection1[o].Version.Equals(version3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                else
                {
                    if (q == 4)
                    {
                        // Anchor j at q == 4.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else if (q == 5 && shape3.Equals(shape2))
                    {
                        // q == 5 holds anchor l when shape3 equals shape2.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Shape2 entry in any of the three versions. Entry j qualifies.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2) || collection1[o].Version.Equals(version3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
            }
            // Two slots. Anchor l's item sorts by the shape it shares.
            setHolders(0, shape1, shape2, null);
        }
        // Order 18 is order 11 with "g7" entries: three anchors that differ pairwise in shape and
        // version, nine items, and two-angle tilting.
        if (order == 18)
        {
            List<ObjectItem> collection1 = new List<ObjectItem>();
            collection1 = new ParseObjects().parseObjects(xmlPath, "g7");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            int i = UnityEngine.Random.Range(0, collection1.Count);

            String shape1 = collection1[i].Shape;
            String version1 = collection1[i].Version;

            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape2 = collection1[j].Shape;
            String version2 = collection1[j].Version;

            int l = UnityEngine.Random.Range(0, collection1.Count);
            String shape3 = collection1[l].Shape;
            String version3 = collection1[l].Version;

            // Earliest entry that differs from anchor i in shape and version.
            for (int k = 0; k < collection1.Count; k++)
            {
                j = k;
                shape2 = collection1[j].Shape;
                version2 = collection1[j].Version;
                if (!shape1.Equals(shape2) && !version1.Equals(version2))
                    break;
            }

            // Third anchor, with a shape and a version unlike both earlier anchors.
            for (int k = 0; k < collection1.Count; k++)
            {
                l = k;
                shape3 = collection1[l].Shape;
                version3 = collection1[l].Version;
                if (!shape3.Equals(shape1) && !shape3.Equals(shape2) && !version3.Equals(version1) && !version3.Equals(version2))
                    break;
            }
            nineObjects.SetActive(true);
            System.Random random = new System.Random();

            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();

            float theEuler = 0;
            float theEuler2 = 0;
            // Example: euler = 2 gives the pair 0 and 345.
            int euler = UnityEngine.Random.Range(1, 4);
            if (euler == 1)
            {
                theEuler = 0;
                theEuler2 = 15;
            }
            else if (euler == 2)
            {
                theEuler = 0;
                theEuler2 = 345;
            }
            else
            {
                theEuler = 15;
                theEuler2 = 345;
            }

            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");
                // Anchors at 0, 3 and 6, each followed by two random entries of the same shape.
                if (q < 3)
                {
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[i].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[i].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[i].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Shape1 filler in any of the three versions. Entry i satisfies the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape1.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2) || collection1[o].Version.Equals(version3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                else if (q < 6)
                {
                    if (q == 3)
                    {
                        // Anchor j at q == 3.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Shape2 filler. Entry j satisfies the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape2.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2) || collection1[o].Version.Equals(version3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                else
                {
                    if (q == 6)
                    {
                        // Anchor l at q == 6.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Shape3 filler. Entry l satisfies the test.
                        int o = UnityEngine.Random.Range(0, collection1.Count);
                        while (!shape3.Equals(collection1[o].Shape) || !(collection1[o].Version.Equals(version1) || collection1[o].Version.Equals(version2) || collection1[o].Version.Equals(version3)))
                        {
                            o = UnityEngine.Random.Range(0, collection1.Count);
                        }
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (UnityEngine.Random.Range(1, 3) % 2 == 0) { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler2); }
                        else { GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler); }
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
            }
            // Three slots, one per distinct shape.
            setHolders(1, shape1, shape2, shape3);
        }

        else if(order >= 19)
        {
            // Order 19 or higher takes one anchor from each of the "g5", "g6" and "g7" lists and
            // compares only Shape. Each filler item picks one of the three lists at random. This
            // block is chained to the order 18 test with else, but the order ranges never overlap,
            // so it behaves like a plain if.
            List<ObjectItem> collection1 = new List<ObjectItem>();
            List<ObjectItem> collection2 = new List<ObjectItem>();
            List<ObjectItem> collection3 = new List<ObjectItem>();

            // All three lists are parsed from the same xmlPath, with a different selector each.
            collection1 = new ParseObjects().parseObjects(xmlPath, "g5");
            collection2 = new ParseObjects().parseObjects(xmlPath, "g6");
            collection3 = new ParseObjects().parseObjects(xmlPath, "g7");
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kutuphane");

            // Each of the three lists needs at least one entry, or the index on the following line
            // throws.
            int j = UnityEngine.Random.Range(0, collection1.Count);
            String shape1 = collection1[j].Shape;
            
            int l = UnityEngine.Random.Range(0, collection2.Count);
            String shape2 = collection2[l].Shape;
            
            int k = UnityEngine.Random.Range(0, collection3.Count);
            String shape3 = collection3[k].Shape;
            

            // Earliest "g6" entry whose shape differs from shape1. The random l drawn above is
            // replaced on the first pass.
            for (int q = 0; q < collection2.Count; q++)
            {
                l = q;
                shape2 = collection2[l].Shape;
                if (!shape1.Equals(shape2))
                    break;
            }
            // Earliest "g7" entry whose shape differs from both earlier shapes. If none exists, k
            // ends on the last entry.
            for (int q = 0; q < collection3.Count; q++)
            {
                k = q;
                shape3 = collection3[k].Shape;
                if (!shape3.Equals(shape1) && !shape3.Equals(shape2))
                    break;
            }

            nineObjects.SetActive(true);
            System.Random random = new System.Random();

            // Nine shuffled values, and the caller's list is not shortened here.
            List<int> shuffled = myItemValues.OrderBy(x => random.Next()).Take(9).ToList();

            // theEuler is recomputed from shuffled[0] inside each branch below. That always gives
            // the same value, so all nine items share one tilt. Example: shuffled[0] = 11 gives
            // remainder 2, so 345 degrees throughout.
            float theEuler = 0;

            for (int q = 0; q < shuffled.Count; q++)
            {
                Debug.Log(shuffled[q] + "-");
                if (q < 3)
                {
                    // Anchor j from "g5" at position 0.
                    if (q == 0)
                    {
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[j].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[j].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[j].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (shuffled[0] % 3 == 0)
                        {
                            theEuler = 15;
                        }
                        else if (shuffled[0] % 3 == 1)
                        {
                            theEuler = 0;
                        }
                        else if (shuffled[0] % 3 == 2)
                        {
                            theEuler = 345;
                        }
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // euler is not an angle here: 1, 2 or 3 chooses the "g5", "g6" or "g7"
                        // list to draw a shape1 entry from. The "g5" draw always has a target,
                        // namely entry j. The other two lists need at least one shape1 entry for
                        // their loops to end.
                        int euler = UnityEngine.Random.Range(1, 4);
                        if (euler == 1)
                        {
                            int o = UnityEngine.Random.Range(0, collection1.Count);
                            // Redraws until the "g5" entry has shape1. Only Shape is tested in
                            // this branch.
                            while (!shape1.Equals(collection1[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection1.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }else if (euler == 2)
                        {
                            int o = UnityEngine.Random.Range(0, collection2.Count);
                            // Same draw from the "g6" list.
                            while (!shape1.Equals(collection2[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection2.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection2[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection2[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection2[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }else
                        {
                            int o = UnityEngine.Random.Range(0, collection3.Count);
                            // Same draw from the "g7" list.
                            while (!shape1.Equals(collection3[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection3.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection3[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection3[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection3[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }
                        if (shuffled[0] % 3 == 0)
                        {
                            theEuler = 15;
                        }
                        else if (shuffled[0] % 3 == 1)
                        {
                            theEuler = 0;
                        }
                        else if (shuffled[0] % 3 == 2)
                        {
                            theEuler = 345;
                        }
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                else if (q < 6)
                {
                    if (q == 3)
                    {
                        // Anchor l from "g6" opens the second group at q == 3.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection2[l].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection2[l].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection2[l].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (shuffled[0] % 3 == 0)
                        {
                            theEuler = 15;
                        }
                        else if (shuffled[0] % 3 == 1)
                        {
                            theEuler = 0;
                        }
                        else if (shuffled[0] % 3 == 2)
                        {
                            theEuler = 345;
                        }
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Picks a list for each shape2 filler. The "g6" list is sure to contain
                        // shape2 through entry l, and the other lists need one of their own.
                        int euler = UnityEngine.Random.Range(1, 4);
                        if (euler == 1)
                        {
                            int o = UnityEngine.Random.Range(0, collection1.Count);
                            while (!shape2.Equals(collection1[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection1.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }
                        else if (euler == 2)
                        {
                            int o = UnityEngine.Random.Range(0, collection2.Count);
                            while (!shape2.Equals(collection2[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection2.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection2[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection2[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection2[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }
                        else
                        {
                            int o = UnityEngine.Random.Range(0, collection3.Count);
                            while (!shape2.Equals(collection3[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection3.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection3[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection3[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection3[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }
                        if (shuffled[0] % 3 == 0)
                        {
                            theEuler = 15;
                        }
                        else if (shuffled[0] % 3 == 1)
                        {
                            theEuler = 0;
                        }
                        else if (shuffled[0] % 3 == 2)
                        {
                            theEuler = 345;
                        }
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                else
                {
                    if (q == 6)
                    {
                        // Anchor k from "g7" opens the third group at q == 6.
                        GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection3[k].Name);
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection3[k].Shape;
                        GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection3[k].Name;
                        GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        if (shuffled[0] % 3 == 0)
                        {
                            theEuler = 15;
                        }
                        else if (shuffled[0] % 3 == 1)
                        {
                            theEuler = 0;
                        }
                        else if (shuffled[0] % 3 == 2)
                        {
                            theEuler = 345;
                        }
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                    else
                    {
                        // Picks a list for each shape3 filler. Entry k makes the "g7" draw certain
                        // to end.
                        int euler = UnityEngine.Random.Range(1, 4);
                        if (euler == 1)
                        {
                            int o = UnityEngine.Random.Range(0, collection1.Count);
                            while (!shape3.Equals(collection1[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection1.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection1[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection1[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection1[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }
                        else if (euler == 2)
                        {
                            int o = UnityEngine.Random.Range(0, collection2.Count);
                            while (!shape3.Equals(collection2[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection2.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection2[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection2[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection2[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }
                        else
                        {
                            int o = UnityEngine.Random.Range(0, collection3.Count);
                            while (!shape3.Equals(collection3[o].Shape))
                            {
                                o = UnityEngine.Random.Range(0, collection3.Count);
                            }
                            GameObject.Find("Item" + shuffled[q]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/Game3/" + collection3[o].Name);
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().Properity = collection3[o].Shape;
                            GameObject.Find("Item" + shuffled[q]).GetComponent<Item>().imageName = collection3[o].Name;
                            GameObject.Find("Item" + shuffled[q]).AddComponent<BoxCollider2D>();
                        }
                        if (shuffled[0] % 3 == 0)
                        {
                            theEuler = 15;
                        }
                        else if (shuffled[0] % 3 == 1)
                        {
                            theEuler = 0;
                        }
                        else if (shuffled[0] % 3 == 2)
                        {
                            theEuler = 345;
                        }
                        GameObject.Find("Item" + shuffled[q]).transform.eulerAngles = new Vector3(0, 0, theEuler);
                        GameObject.Find("Item" + shuffled[q]).transform.localScale = new Vector3(1, 1, 1);
                    }
                }
            }
            // Three slots, one for each anchor shape drawn from the three lists.
            setHolders(1, shape1, shape2, shape3);
        }
    }
    /// <summary>
    /// Type 0 configures the two-slot holder and scores out of 8; any other value configures the
    /// three-slot holder and scores out of 9. Slot sprites load from Holders/a_kutu_ plus the shape
    /// string, so every shape used needs a matching asset. Each call adds a new trigger collider to
    /// every slot it labels.
    /// </summary>
    public void setHolders(int type, string shape1, string shape2, string shape3)
    {
        if (type == 0)
        {
            // Only one holder is active at a time; the other is hidden before the active one is
            // filled.
            nineHolder.SetActive(false);
            eightHolder.SetActive(true);

            // The slot's own renderer receives the sprite but is then disabled. The visible image
            // is drawn by its first child's renderer, which gets the same sprite.
            eightHolder.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape1);
            eightHolder.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
            eightHolder.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape1);
            // Slot.Properity holds the shape string that items are sorted against.
            eightHolder.transform.GetChild(0).GetComponent<Slot>().Properity = shape1;
            // The collider is added after the sprite so it takes the sprite's size. As a trigger
            // it reports overlaps without physically blocking items.
            eightHolder.transform.GetChild(0).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;

            eightHolder.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape2);
            eightHolder.transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
            eightHolder.transform.GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape2);
            eightHolder.transform.GetChild(1).GetComponent<Slot>().Properity = shape2;
            eightHolder.transform.GetChild(1).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
            
            // Items are visited by the fixed names Item1 to Item8, whichever numbers createGame
            // shuffled. An item whose Properity equals shape1 gets slot 0's world position;
            // otherwise, one equal to shape2 gets slot 1's. shape1 is tested first, so equal
            // shapes send every item to slot 0, and an item matching neither keeps its earlier
            // TrueSlot.
            for (int i = 1; i <= 8; i++)
            {
                if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(shape1))
                {
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = eightHolder.transform.GetChild(0).position;
                }
                else if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(shape2))
                {
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = eightHolder.transform.GetChild(1).position;
                }
                // Animation is switched on and restarted for every item, matched or not, and the
                // scale is reset again after createGame's own reset.
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().enabled = true;
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().RestartAnim();
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().objectSwing = true;
                GameObject.Find("Item" + i).transform.localScale = new Vector3(1, 1, 1);
            }
            // Static fields on DragDrop, so every DragDrop instance shares them. Score starts
            // equal to MaxScore, which is the number of items in the round.
            DragDrop.MaxScore = 8;
            DragDrop.Score = 8;
        }
        else
        {
            eightHolder.SetActive(false);
            nineHolder.SetActive(true);
            // The same three-step labelling as the two-slot case, done for each of the three
            // children.
            nineHolder.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape1);
            nineHolder.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
            nineHolder.transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape1);
            nineHolder.transform.GetChild(0).GetComponent<Slot>().Properity = shape1;
            nineHolder.transform.GetChild(0).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;

            nineHolder.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape2);
            nineHolder.transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
            nineHolder.transform.GetChild(1).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape2);
            nineHolder.transform.GetChild(1).GetComponent<Slot>().Properity = shape2;
            nineHolder.transform.GetChild(1).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;

            // The third slot is labelled only on this path. A null shape3 would load
            // Holders/a_kutu_ with nothing appended.
            nineHolder.transform.GetChild(2).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape3);
            nineHolder.transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = false;
            nineHolder.transform.GetChild(2).GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Holders/a_kutu_" + shape3);
            nineHolder.transform.GetChild(2).GetComponent<Slot>().Properity = shape3;
            nineHolder.transform.GetChild(2).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
            
            // Same assignment for Item1 to Item9, with a third test for shape3. The tests run in
            // order shape1, shape2, shape3, so the first equal slot wins.
            for (int i = 1; i <= 9; i++)
            {
                if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(shape1))
                {
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = nineHolder.transform.GetChild(0).position;
                }
                else if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(shape2))
                {
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = nineHolder.transform.GetChild(1).position;
                }
                else if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(shape3))
                {
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = nineHolder.transform.GetChild(2).position;
                }
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().enabled = true;
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().RestartAnim();
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().objectSwing = true;
                GameObject.Find("Item" + i).transform.localScale = new Vector3(1, 1, 1);
            }
            // Nine items in this layout, so both the maximum and the starting score are 9.
            DragDrop.MaxScore = 9;
            DragDrop.Score = 9;
        }
        // Both DragDrop flags are cleared on the GamePlay object's component once the new layout
        // is in place.
        GameObject.Find("GamePlay").GetComponent<DragDrop>().FinishFlag = false;
        GameObject.Find("GamePlay").GetComponent<DragDrop>().LastObjFlag = false;
        // These calls run last, after every item and slot has its final sprite, collider and
        // position for the round.
        GameObject.Find("TutorialOrigin").GetComponent<Tutorial>().Rebase();
        GameObject.Find("GamePlay").GetComponent<ShadowCreator>().Loop();
        
        // A nonzero width on the fade RectTransform is taken as the fade overlay being in place.
        // The clip "fade" is then started at its end with speed -1, so it plays backwards to its
        // start. With a width of 0 nothing is played.
        if (fade.GetComponent<RectTransform>().sizeDelta.x != 0)
        {
            Animation fadeAnim = fade.GetComponent<Animation>();
            fadeAnim["fade"].speed = -1;
            fadeAnim["fade"].time = fadeAnim["fade"].length;
            fadeAnim.Play("fade");
        }
    }
}
