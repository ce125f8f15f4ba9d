/*
 * Sets up one round of a sorting puzzle: it picks a random object group and background, chooses
 * two or three reference objects from the parsed list under rules that depend on the round number,
 * and paints eight or nine Item objects with those objects' sprites and colors. createGame
 * dispatches on order to one branch, and each branch ends by calling setHolders. It passes type 0
 * for eight items and two holders, or type 1 for nine items and three holders. setHolders reads
 * the Properity that createGame wrote on each Item and gives the item a TrueSlot at the holder
 * with the same color, so the item writes must come first. Orders 22 and above draw a random order
 * from 7 to 21 and recurse with the same arguments. The eight-item branches shorten the caller's
 * myItemValues list in place.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// Keeps little state of its own: the round's data is written onto the scene's Item and Slot
/// components and the static DragDrop scores, and the fields below hold only the current order, the
/// fade object and the two holder roots.
/// </summary>
public class GamePlay1
{

    /// <summary>
    /// Set at the start of every createGame call. For orders 22 and up the recursive call
    /// overwrites it, so afterwards it holds the drawn order from 7 to 21 rather than the value
    /// first passed in.
    /// </summary>
    public int gameOrder;
    /// <summary>
    /// Found by name in each createGame call and read again at the end of setHolders, where the
    /// width of its RectTransform decides whether the reversed fade animation plays.
    /// </summary>
    public GameObject fade;
    /// <summary>
    /// Root of the three-slot holder group; setHolders shows it for type 1 and hides it for type 0,
    /// and reads its first three children as slots.
    /// </summary>
    public GameObject nineHolder;
    /// <summary>
    /// Root of the two-slot holder group; setHolders shows it for type 0 and hides it otherwise,
    /// and reads its first two children as slots.
    /// </summary>
    public GameObject eightHolder;
    /// <summary>
    /// order selects the rule set. myItemValues lists the item numbers that are turned into names
    /// such as "Item4". nineObjects and eightObjects are the item groups to activate, and the two
    /// holder roots are stored for setHolders. Orders 1 to 21 each match one branch. Orders 22 and
    /// up recurse. Orders below 1 match nothing and leave only the four fields set.
    /// </summary>
    public void createGame(string xmlPath, int order, List<int> myItemValues, GameObject nineObjects, GameObject eightObjects, GameObject nineObjectsHolder, GameObject eightObjectsHolder)
    {
        // Must be assigned before any branch runs, because every branch ends in setHolders, which
        // uses fade without looking it up again.
        fade = GameObject.Find("fade");
        gameOrder = order;
        nineHolder = nineObjectsHolder;
        eightHolder = eightObjectsHolder;
        // Orders 1 and 7: two reference objects with the same Shape and different Colors, four
        // items of each in eight slots. Order 7 also gives the items mixed sizes.
        if (order == 1 || order == 7)
        {
            List<ObjectItem> obj = new List<ObjectItem>();
            // The int overload of Random.Range excludes its upper bound, so tempVal is 1, 2, 3 or
            // 4. The same value picks the background, the object group name passed to the parser,
            // and later the holder sprite folder in setHolders.
            int tempVal = UnityEngine.Random.Range(1, 5);
            // Background choice: 3 loads a_hangar, 1 and 2 both load a_orman, and 4 loads
            // a_kuzucuk_ev. Every possible tempVal is covered, so the background is always
            // replaced.
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            // The group name is "g" followed by tempVal; for example, tempVal 3 asks for "g3" from
            // the file at xmlPath. The list must not be empty, since the indexing just below would
            // then throw.
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            Debug.Log(obj.Count);
            // Index of the first reference object. Its Shape and Color are the baseline that the
            // second object is compared against.
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // This random index is only a starting value. The loop below assigns rndObj2 on every
            // pass, so for any non-empty list the random pick is always replaced.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            // Scans from index 0 for the first entry with the same Shape as the first object and a
            // different Color. rndObj2 is assigned before the test, so if no entry passes, it ends
            // on the last entry whatever that entry holds. Example: entries A(shape s, color x),
            // B(s, x), C(s, y) with A as the first object: A and B fail, and C passes, so rndObj2
            // = 2.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Shows the eight-item group. GameObject.Find returns only active objects, so any Item
            // objects that sit under this group can be found by the loop below only after this
            // call.
            eightObjects.SetActive(true);
            Debug.Log(obj[rndObj].Name);
            Debug.Log(obj[rndObj2].Name);

            // A fresh System.Random per call, used only to give each item number a random sort key
            // for the shuffle.
            var r = new System.Random();
            // Removes the entry at index 8 from the caller's own list, not from a copy, so eight
            // numbers remain for eight items. With a list holding 1 to 9 in order this drops 9,
            // which matches setHolders walking Item1 to Item8. The list needs at least nine
            // entries, or this throws.
            myItemValues.RemoveAt(8);
            // Sorting by a random key for each element shuffles the numbers. Take(8) then keeps
            // all eight, so each remaining item number gets exactly one object and the two object
            // types land in random places.
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                // The first four shuffled positions get the first reference object, and positions
                // 4 to 7 get the second. The result is always four items of each color.
                if (i < 4)
                {
                    // The sprite path is "ShapeObjects/" plus the entry's Name. Properity receives
                    // the entry's Color, and setHolders later compares that string with the holder
                    // colors to set the item's TrueSlot.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                    // Each painted item gets a 2D box collider added in this call.
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Same three writes as above, using the second reference object for positions
                    // 4 to 7.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Resets every item to full size first. An item shrunk in an earlier round returns
                // to scale 1 unless the order-7 block below changes it again.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                // Order 7 only: sizes vary so the player must sort by color while item sizes
                // differ.
                if (order == 7)
                {
                    float randomLevel = 0f;
                    // Uses the parity of the item number, not of its shuffled position. Item 6
                    // gives 1 and item 5 gives 0.5. For positive numbers the two tests cover every
                    // case.
                    if (myItemValues2[i] % 2 == 0)
                    {
                        randomLevel = 1f;
                    }
                    else if (myItemValues2[i] % 2 == 1)
                    {
                        randomLevel = 0.5f;
                    }
                    // Position 0 is always full size and position 1 always half size, so both
                    // sizes appear among the first object's four items. The other positions follow
                    // the parity rule above.
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                    }
                    else if (i == 1)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    }
                    else
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                    }
                }
            }
            // Type 0 selects the two-slot holder. The third color is null because only two colors
            // exist in this layout, and tempVal is passed so the holder sprites come from the
            // folder that matches the object group.
            setHolders(0, firstObjectColor, secondObjectColor, null, tempVal);
        }
        else if (order == 2 || order == 8)
        {
            // Orders 2 and 8: three reference objects that share one Shape and have three
            // different Colors, three items of each across nine slots. Order 8 adds mixed sizes.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            // Same group and background selection as the first branch; the parsed list must hold
            // at least one entry for the indexing below.
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Both random starting indices for the second and third objects are replaced by the
            // scans below whenever the list is not empty.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First scan: the first entry from index 0 with the first object's Shape and a
            // different Color. If none passes, rndObj2 stays on the last entry.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Second scan: the entry's Color must differ from both earlier colors, and its Shape
            // must equal both earlier shapes. That works only when the second object shares the
            // first's shape, so all three share a shape. If nothing passes, rndObj3 ends on the
            // last entry.
            for (int k = 0; k < obj.Count; k++)
            {
                rndObj3 = k;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectColor.Equals(thirdObjectColor) && firstObjectShape.Equals(thirdObjectShape) && !secondObjectColor.Equals(thirdObjectColor) && secondObjectShape.Equals(thirdObjectShape))
                {
                    break;
                }
            }
            // Shows the nine-item group before the Find calls, since GameObject.Find skips
            // inactive objects.
            nineObjects.SetActive(true);
            Debug.Log(obj[rndObj].Name);
            Debug.Log(obj[rndObj2].Name);
            Debug.Log(obj[rndObj3].Name);
            var r = new System.Random();
            // Unlike the eight-item branches, nothing is removed from the list here. With nine
            // entries Take(9) uses all of them in shuffled order; a longer list would contribute
            // only nine random numbers.
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                // Positions 0 to 2 get the first object, 3 to 5 the second, and 6 to 8 the third,
                // giving three items per color.
                if (i < 3)
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else if (i < 6)
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Resets every item to scale 1 before the order-8 variation is applied.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                // Order 8 uses the same size rule as order 7: position 0 full, position 1 half,
                // the rest by item-number parity (even 1, odd 0.5).
                if (order == 8)
                {
                    float randomLevel = 0f;
                    if (myItemValues2[i] % 2 == 0)
                    {
                        randomLevel = 1f;
                    }
                    else if (myItemValues2[i] % 2 == 1)
                    {
                        randomLevel = 0.5f;
                    }
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                    }
                    else if (i == 1)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    }
                    else
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                    }
                }
            }
            // Type 1 selects the three-slot holder, with all three colors so every item can be
            // matched to a slot.
            setHolders(1, firstObjectColor, secondObjectColor, thirdObjectColor, tempVal);
        }
        else if (order == 3 || order == 9)
        {
            // Orders 3 and 9: two reference objects that differ in both Color and Shape. Each
            // color group also gets random entries of either shape, so shape is a distractor and
            // only color decides the holder.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Replaced by the scan below for any non-empty list.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            // Takes the first entry from index 0 whose Color and Shape both differ from the first
            // object. If none exists, rndObj2 is the last entry.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && !firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Activates the eight-item group before the items are looked up by name.
            eightObjects.SetActive(true);
            Debug.Log(obj[rndObj].Name);
            Debug.Log(obj[rndObj2].Name);

            var r = new System.Random();
            // Again removes index 8 from the caller's list in place, leaving eight numbers for the
            // eight items that setHolders walks as Item1 to Item8.
            myItemValues.RemoveAt(8);
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 4)
                {
                    // Position 0 always shows the first reference object itself, so that exact
                    // entry appears at least once.
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Rejection sampling: keeps drawing random indices until an entry has the
                        // first Color and a Shape equal to either reference shape. obj[rndObj]
                        // always passes, so a match exists and the loop ends, but the number of
                        // draws is not bounded. The same entry may be drawn for several positions.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 4)
                {
                    // Position 4 always shows the second reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Same redraw loop for positions 5 to 7, keyed on the second Color.
                    // obj[rndObj2] always passes, because its own color and shape are the ones
                    // tested, so the loop can end even when the scan fell back to the last entry.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!secondObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape)))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Resets every item to full size before the order-9 variation.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                // Order 9 applies the parity size rule: position 0 full, position 1 half, and the
                // rest 1 for even item numbers and 0.5 for odd.
                if (order == 9)
                {
                    float randomLevel = 0f;
                    if (myItemValues2[i] % 2 == 0)
                    {
                        randomLevel = 1f;
                    }
                    else if (myItemValues2[i] % 2 == 1)
                    {
                        randomLevel = 0.5f;
                    }
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                    }
                    else if (i == 1)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    }
                    else
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                    }
                }
            }
            // Two holders are enough because every item was given either the first or the second
            // Color.
            setHolders(0, firstObjectColor, secondObjectColor, null, tempVal);
        }
        else if (order == 4 || order == 10)
        {
            // Orders 4 and 10: the first two reference objects differ in both Color and Shape. The
            // third has a Color unlike either and shares a Shape with one of them. Each color
            // group then gets random entries of any of the three shapes.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values only; both scans below replace them for a non-empty list.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // The first entry from index 0 with both a different Color and a different Shape from
            // the first object; if none, the last entry.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && !firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Color must differ from both earlier colors, and its Shape must
            // equal the first or the second shape. If none passes, rndObj3 is the last entry.
            for (int k = 0; k < obj.Count; k++)
            {
                rndObj3 = k;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectColor.Equals(thirdObjectColor) && (firstObjectShape.Equals(thirdObjectShape) || secondObjectShape.Equals(thirdObjectShape)) && (!secondObjectColor.Equals(thirdObjectColor)))
                {
                    break;
                }
            }
            nineObjects.SetActive(true);
            var r = new System.Random();
            // All nine numbers are shuffled; nothing is removed for the nine-item layout.
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 3)
                {
                    // Position 0 shows the first reference object exactly; positions 1 and 2 are
                    // drawn below.
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        // Redraws until the entry has the first Color and any of the three
                        // reference shapes. obj[rndObj] always passes, so the loop ends, though
                        // the number of draws is unbounded.
                        while (!firstObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        // Logs the chosen entry's Name and ColorWeight for each random draw;
                        // ColorWeight is read nowhere else in this method.
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i < 6)
                {
                    // Position 3 shows the second reference object itself; positions 4 and 5 are
                    // drawn with the second Color.
                    if (i == 3)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        // Same three-shape redraw keyed on the second Color; obj[rndObj2]
                        // satisfies it, so the loop has a match.
                        while (!secondObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 6)
                {
                    // Position 6 shows the third reference object itself; positions 7 and 8 are
                    // drawn with the third Color.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    // Redraw keyed on the third Color; obj[rndObj3] satisfies it, so at least one
                    // candidate exists.
                    while (!thirdObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Full-size reset for all nine items before the order-10 variation.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                // Order 10 uses the parity size rule: position 0 at 1, position 1 at 0.5, and the
                // rest by whether the item number is even (1) or odd (0.5).
                if (order == 10)
                {
                    float randomLevel = 0f;
                    if (myItemValues2[i] % 2 == 0)
                    {
                        randomLevel = 1f;
                    }
                    else if (myItemValues2[i] % 2 == 1)
                    {
                        randomLevel = 0.5f;
                    }
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                    }
                    else if (i == 1)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    }
                    else
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                    }
                }
            }
            // Three holders, one for each of the three colors assigned above.
            setHolders(1, firstObjectColor, secondObjectColor, thirdObjectColor, tempVal);
        }
        else if (order == 5 || order == 18)
        {
            // Orders 5 and 18: two holders and two reference colors, but a third reference object
            // with a new Shape whose Color equals one of the first two. Its items therefore sort
            // into an existing holder.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values; the two scans below overwrite them when the list has entries.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 that differs from the first object in both Color and Shape;
            // the last entry if none does.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && !firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Shape differs from both reference shapes and its Color equals the
            // first or the second. Example: first (s1, x) and second (s2, y), so an entry (s3, y)
            // passes. If none passes, rndObj3 is the last entry.
            for (int k = 0; k < obj.Count; k++)
            {
                rndObj3 = k;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectShape.Equals(thirdObjectShape) && (firstObjectColor.Equals(thirdObjectColor) || secondObjectColor.Equals(thirdObjectColor)) && (!secondObjectShape.Equals(thirdObjectShape)))
                {
                    break;
                }
            }
            // Eight items, so the eight-item group is activated before the Find calls.
            eightObjects.SetActive(true);
            Debug.Log(obj[rndObj].Name);
            Debug.Log(obj[rndObj2].Name);
            Debug.Log(obj[rndObj3].Name);
            var r = new System.Random();
            // Removes index 8 from the caller's list in place so that eight numbers remain for
            // Item1 to Item8.
            myItemValues.RemoveAt(8);
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 4)
                {
                    if (i == 0)
                    {
                        // Position 0 is always the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();

                    }
                    else if (i == 1 && firstObjectColor.Equals(thirdObjectColor))
                    {
                        // Reached only at position 1 when the third object has the first Color. It
                        // places the third object itself in the first color group so its new shape
                        // is shown. In every other case position 1 falls through to the random
                        // draw below.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 to 3, when not taken by the third object, are drawn until
                        // the entry has the first Color and any of the three reference shapes.
                        // obj[rndObj] satisfies this, so the loop ends.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 4)
                {
                    // Position 4 is always the second reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else if (i == 5 && secondObjectColor.Equals(thirdObjectColor))
                {
                    // Reached only at position 5 when the third object shares the second Color; it
                    // shows the third object in the second color group. Otherwise position 5 joins
                    // 6 and 7 in the draw below.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Draws an entry with the second Color and any of the three reference shapes;
                    // obj[rndObj2] passes, so a candidate exists.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!secondObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Full-size reset before the order-18 variation.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                // Order 18 uses three sizes keyed on the item number modulo 3.
                if (order == 18)
                {
                    float randomLevel = 0f;
                    // Remainder 0 gives 1, 1 gives 0.7, and 2 gives 0.5. Examples: item 9 gives 1,
                    // item 7 gives 0.7, and item 8 gives 0.5. For positive numbers the three tests
                    // cover every case.
                    if (myItemValues2[i] % 3 == 0)
                    {
                        randomLevel = 1f;
                    }
                    else if (myItemValues2[i] % 3 == 1)
                    {
                        randomLevel = 0.7f;
                    }
                    else if (myItemValues2[i] % 3 == 2)
                    {
                        randomLevel = 0.5f;
                    }
                    // Positions 0, 1 and 2 are fixed at 1, 0.5 and 0.7, so every size appears at
                    // least once. The remaining positions use the remainder rule.
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                    }
                    else if (i == 1)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    }
                    else if (i == 2)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                    }
                    else
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                    }
                }
            }
            // Only two colors are passed; the third object's color equals one of them by
            // construction, so every item still matches a holder.
            setHolders(0, firstObjectColor, secondObjectColor, null, tempVal);
        }
        else if (order == 6 || order == 11 || order == 19)
        {
            // Orders 6, 11 and 19: three reference objects that differ from one another in both
            // Color and Shape. Each color group gets random entries of any of the three shapes.
            // Order 11 adds the parity sizes and order 19 the three-size rule.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values, replaced by the scans below for any non-empty list.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 that differs from the first object in Color and Shape; the
            // last entry if none does.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && !firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Color and Shape must differ from both the first and the second
            // object. If no entry meets all four tests, rndObj3 is the last entry.
            for (int j = 0; j < obj.Count; j++)
            {
                rndObj3 = j;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectColor.Equals(thirdObjectColor) && !firstObjectShape.Equals(thirdObjectShape) && !secondObjectColor.Equals(thirdObjectColor) && (!secondObjectShape.Equals(thirdObjectShape)))
                {
                    break;
                }
            }
            // Shows the nine-item group before the item lookups.
            nineObjects.SetActive(true);

            var r = new System.Random();
            // Shuffles all nine numbers; nothing is removed in the nine-item layout.
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 3)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 and 2 redraw until the entry has the first Color and any
                        // reference shape; obj[rndObj] always passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i < 6)
                {
                    if (i == 3)
                    {
                        // Position 3 is the second reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 4 and 5 use the same three-shape redraw for the second Color.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!secondObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 6)
                {
                    // Position 6 is the third reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Positions 7 and 8 redraw for the third Color; obj[rndObj3] passes, so the
                    // loop has a match.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!thirdObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Every item starts at full size; order 6 keeps that, and orders 11 and 19 change
                // it below.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                // Order 11: position 0 at 1, position 1 at 0.5, and the rest 1 for even item
                // numbers and 0.5 for odd.
                if (order == 11)
                {
                    float randomLevel = 0f;
                    if (myItemValues2[i] % 2 == 0)
                    {
                        randomLevel = 1f;
                    }
                    else if (myItemValues2[i] % 2 == 1)
                    {
                        randomLevel = 0.5f;
                    }
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                    }
                    else if (i == 1)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    }
                    else
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                    }
                }
                else if (order == 19)
                {
                    // Order 19: item number modulo 3 maps 0 to 1, 1 to 0.7 and 2 to 0.5, while
                    // positions 0, 1 and 2 are fixed at 1, 0.5 and 0.7. Example: item 4 at
                    // position 5 has remainder 1, so it gets 0.7.
                    float randomLevel = 0f;
                    if (myItemValues2[i] % 3 == 0)
                    {
                        randomLevel = 1f;
                    }
                    else if (myItemValues2[i] % 3 == 1)
                    {
                        randomLevel = 0.7f;
                    }
                    else if (myItemValues2[i] % 3 == 2)
                    {
                        randomLevel = 0.5f;
                    }
                    if (i == 0)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
                    }
                    else if (i == 1)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    }
                    else if (i == 2)
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                    }
                    else
                    {
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                    }
                }
            }
            // Three holders for the three distinct colors.
            setHolders(1, firstObjectColor, secondObjectColor, thirdObjectColor, tempVal);
        }
        else if (order == 12)
        {
            // Order 12: two reference objects with the same Shape and different Colors. Every
            // extra item must match its reference exactly in both Color and Shape, so there is no
            // shape distractor. All items stay at full size.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Replaced by the scan below when the list is not empty.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            // First entry from index 0 with the first object's Shape and a different Color; the
            // last entry if none.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Shows the eight-item group so the Item objects can be found by name.
            eightObjects.SetActive(true);
            Debug.Log(obj[rndObj].Name);
            Debug.Log(obj[rndObj2].Name);

            var r = new System.Random();
            // Removes index 8 from the caller's list in place, leaving eight item numbers.
            myItemValues.RemoveAt(8);
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 4)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 to 3 redraw until both Color and Shape equal the first
                        // object's. Several entries may share that pair and differ only in Name,
                        // so their sprites can vary. If only one does, all four items show the
                        // same entry. obj[rndObj] always passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(firstObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 4)
                {
                    // Position 4 is the second reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Positions 5 to 7 redraw until Color and Shape both equal the second
                    // object's; obj[rndObj2] passes, so the loop ends.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!secondObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(secondObjectShape))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Order 12 has no size variation; every item is set to scale 1.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(1f, 1f, 1f);
            }
            // Two holders for the two colors; the null third color is unused in type 0.
            setHolders(0, firstObjectColor, secondObjectColor, null, tempVal);
        }
        else if (order == 13)
        {
            // Order 13: the first two objects share a Shape and differ in Color. The third has a
            // new Color and the shape of one of them, so all three share a shape when matches
            // exist. Extra items copy their reference's Color and Shape exactly. All nine items
            // are scaled to 0.9.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values; overwritten by the scans below for a non-empty list.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 with the first object's Shape and another Color; the last
            // entry if none.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Color differs from both and its Shape equals the first or the
            // second. With the first two sharing a shape, this means the same shape in a third
            // color. If nothing passes, it is the last entry.
            for (int j = 0; j < obj.Count; j++)
            {
                rndObj3 = j;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectColor.Equals(thirdObjectColor) && !secondObjectColor.Equals(thirdObjectColor) && (firstObjectShape.Equals(thirdObjectShape) || secondObjectShape.Equals(thirdObjectShape)))
                {
                    break;
                }
            }
            // Nine-item layout, so the nine-item group is activated first.
            nineObjects.SetActive(true);

            var r = new System.Random();
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 3)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 and 2 redraw until Color and Shape both match the first
                        // object; obj[rndObj] passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(firstObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i < 6)
                {
                    if (i == 3)
                    {
                        // Position 3 is the second reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 4 and 5 need the exact second Color and Shape; obj[rndObj2]
                        // passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!secondObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(secondObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 6)
                {
                    // Position 6 is the third reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Positions 7 and 8 need the exact third Color and Shape; obj[rndObj3] passes,
                    // so a candidate exists.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!thirdObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(thirdObjectShape))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Every item in this order gets the fixed scale 0.9, with no per-item variation.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            }
            // Three holders, one for each reference color.
            setHolders(1, firstObjectColor, secondObjectColor, thirdObjectColor, tempVal);
        }
        else if (order == 14)
        {
            // Order 14: the first two objects differ in Color and Shape. The third has a new Color
            // and the shape of the first or the second. Extra items copy their reference exactly,
            // and all nine items are scaled to 0.9.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values only; the scans below replace them.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 that differs from the first object in both Color and Shape;
            // the last entry if none.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && !firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Color must differ from both and its Shape must equal one of the
            // two reference shapes. If none passes, it is the last entry.
            for (int j = 0; j < obj.Count; j++)
            {
                rndObj3 = j;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectColor.Equals(thirdObjectColor) && (firstObjectShape.Equals(thirdObjectShape) || secondObjectShape.Equals(thirdObjectShape)) && !secondObjectColor.Equals(thirdObjectColor))
                {
                    break;
                }
            }
            nineObjects.SetActive(true);
            var r = new System.Random();
            // All nine numbers are shuffled; the nine-item layout removes nothing.
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 3)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 and 2 must match the first object's Color and Shape exactly;
                        // obj[rndObj] always passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(firstObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i < 6)
                {
                    if (i == 3)
                    {
                        // Position 3 is the second reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 4 and 5 must match the second object's Color and Shape;
                        // obj[rndObj2] passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!secondObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(secondObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 6)
                {
                    // Position 6 is the third reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Positions 7 and 8 must match the third object's Color and Shape;
                    // obj[rndObj3] passes.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!thirdObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(thirdObjectShape))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Fixed 0.9 scale for every item in this order.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            }
            // Three holders for the three colors.
            setHolders(1, firstObjectColor, secondObjectColor, thirdObjectColor, tempVal);
        }
        else if (order == 15)
        {
            // Order 15: three reference objects that differ from one another in both Color and
            // Shape. Extra items copy their reference's Color and Shape exactly, and all items are
            // scaled to 0.9.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values, replaced when the list has entries.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 that differs from the first object in Color and Shape; the
            // last entry if none.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && !firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Color and Shape must differ from both earlier objects; the last
            // entry if none passes.
            for (int j = 0; j < obj.Count; j++)
            {
                rndObj3 = j;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectColor.Equals(thirdObjectColor) && !firstObjectShape.Equals(thirdObjectShape) && !secondObjectColor.Equals(thirdObjectColor) && !secondObjectShape.Equals(thirdObjectShape))
                {
                    break;
                }
            }
            // Activates the nine-item group before the Find calls.
            nineObjects.SetActive(true);

            var r = new System.Random();
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 3)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 and 2 redraw until Color and Shape equal the first object's;
                        // obj[rndObj] passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(firstObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i < 6)
                {
                    if (i == 3)
                    {
                        // Position 3 is the second reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 4 and 5 use an exact Color-and-Shape match on the second
                        // object.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!secondObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(secondObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 6)
                {
                    // Position 6 is the third reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Positions 7 and 8 use an exact Color-and-Shape match on the third object;
                    // obj[rndObj3] passes, so the loop ends.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!thirdObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(thirdObjectShape))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Uniform 0.9 scale for all nine items.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            }
            // Three holders, one per reference color.
            setHolders(1, firstObjectColor, secondObjectColor, thirdObjectColor, tempVal);
        }
        else if (order == 16)
        {
            // Order 16: two holders. The first two objects share a Shape and differ in Color. The
            // third has one of their colors and one of their shapes, so it is a same-shape variant
            // in an existing color. Items are scaled to 0.9.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values; both scans below replace them for a non-empty list.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 with the first object's Shape and a different Color; the
            // last entry if none.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Color equals the first or the second, and its Shape equals the
            // first or the second. The first object's own entry meets this test, so the scan
            // always finds a match, and it may land on that entry or on the second object's.
            for (int k = 0; k < obj.Count; k++)
            {
                rndObj3 = k;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if ((firstObjectColor.Equals(thirdObjectColor) || secondObjectColor.Equals(thirdObjectColor)) && (firstObjectShape.Equals(thirdObjectShape) || secondObjectShape.Equals(thirdObjectShape)))
                {
                    break;
                }
            }
            // Eight items, so the eight-item group is shown before the lookups.
            eightObjects.SetActive(true);

            var r = new System.Random();
            // Removes index 8 from the caller's list in place, leaving eight numbers for Item1 to
            // Item8.
            myItemValues.RemoveAt(8);
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 4)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else if (i == 1 && firstObjectColor.Equals(thirdObjectColor))
                    {
                        // Reached at position 1 only when the third object has the first Color; it
                        // shows the third object in the first color group. Otherwise position 1 is
                        // drawn below.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 to 3, when not taken by the third object, need an exact
                        // match of the first Color and Shape; obj[rndObj] passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(firstObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 4)
                {
                    // Position 4 is the second reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else if (i == 5 && secondObjectColor.Equals(thirdObjectColor))
                {
                    // Reached at position 5 only when the third object shares the second Color; it
                    // shows the third object among the second color's items.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // The remaining second-color positions need an exact match of the second Color
                    // and Shape; obj[rndObj2] passes.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!secondObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(secondObjectShape))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Uniform 0.9 scale for the eight items.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            }
            // Two holders; the third object's color always equals one of these two, so every item
            // matches a slot.
            setHolders(0, firstObjectColor, secondObjectColor, null, tempVal);
        }
        else if (order == 17)
        {
            // Order 17: the same selection rules as order 13. The first two objects share a Shape,
            // the third has a new Color and a shared Shape, and extra items copy their reference
            // exactly. This branch writes no per-draw log lines.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values; overwritten by the scans that follow.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 with the same Shape as the first object and another Color;
            // the last entry if none.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: a Color unlike both and a Shape equal to the first or the second; the
            // last entry if none passes.
            for (int j = 0; j < obj.Count; j++)
            {
                rndObj3 = j;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectColor.Equals(thirdObjectColor) && !secondObjectColor.Equals(thirdObjectColor) && (firstObjectShape.Equals(thirdObjectShape) || secondObjectShape.Equals(thirdObjectShape)))
                {
                    break;
                }
            }
            // Shows the nine-item group before the Find calls.
            nineObjects.SetActive(true);

            var r = new System.Random();
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 3)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 and 2 redraw until Color and Shape equal the first object's;
                        // obj[rndObj] passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(firstObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i < 6)
                {
                    if (i == 3)
                    {
                        // Position 3 is the second reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 4 and 5 need the second object's exact Color and Shape.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!secondObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(secondObjectShape))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 6)
                {
                    // Position 6 is the third reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Positions 7 and 8 need the third object's exact Color and Shape;
                    // obj[rndObj3] passes.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!thirdObjectColor.Equals(obj[temp].Color) || !obj[temp].Shape.Equals(thirdObjectShape))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Uniform 0.9 scale for every item.
                GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            }
            // Three holders, one for each reference color.
            setHolders(1, firstObjectColor, secondObjectColor, thirdObjectColor, tempVal);
        }
        else if (order == 20)
        {
            // Order 20: two holders. The first two objects differ in Color and Shape. The third
            // has one of their Colors and a Shape unlike both. Extra items may take any of the
            // three shapes. The three-size rule always applies in this order.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values; replaced by the scans below when the list has entries.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 that differs from the first object in Color and Shape; the
            // last entry if none.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && !firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Color equals the first or the second, and its Shape differs from
            // both. Example: first (s1, x) and second (s2, y), so an entry (s3, x) passes. If none
            // does, rndObj3 is the last entry.
            for (int k = 0; k < obj.Count; k++)
            {
                rndObj3 = k;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if ((firstObjectColor.Equals(thirdObjectColor) || secondObjectColor.Equals(thirdObjectColor)) && (!firstObjectShape.Equals(thirdObjectShape) && !secondObjectShape.Equals(thirdObjectShape)))
                {
                    break;
                }
            }

            // Eight items, so the eight-item group is activated before the items are looked up.
            eightObjects.SetActive(true);

            var r = new System.Random();
            // Removes index 8 from the caller's list in place so that eight item numbers remain.
            myItemValues.RemoveAt(8);
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 4)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();

                    }
                    else if (i == 1 && firstObjectColor.Equals(thirdObjectColor))
                    {
                        // Only at position 1, and only when the third object shares the first
                        // Color, does the third object itself appear in the first color group.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // The other first-color positions redraw until the entry has the first
                        // Color and any of the three reference shapes; obj[rndObj] passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 4)
                {
                    // Position 4 is the second reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else if (i == 5 && secondObjectColor.Equals(thirdObjectColor))
                {
                    // Only at position 5, and only when the third object shares the second Color,
                    // is the third object itself placed with the second color's items.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // The remaining second-color positions take the second Color with any of the
                    // three shapes; obj[rndObj2] passes.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!secondObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Not gated on order here: this branch always uses three sizes. Item number modulo
                // 3 maps 0 to 0.9, 1 to 0.7 and 2 to 0.5. Example: item 6 gives 0.9 and item 5
                // gives 0.5.
                float randomLevel = 0f;
                if (myItemValues2[i] % 3 == 0)
                {
                    randomLevel = 0.9f;
                }
                else if (myItemValues2[i] % 3 == 1)
                {
                    randomLevel = 0.7f;
                }
                else if (myItemValues2[i] % 3 == 2)
                {
                    randomLevel = 0.5f;
                }
                // Positions 0, 1 and 2 are fixed at 0.9, 0.5 and 0.7 so every size appears. Later
                // positions take the remainder-based value.
                if (i == 0)
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                }
                else if (i == 1)
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                }
                else if (i == 2)
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                }
                else
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                }
            }
            // Two holders, since the third object's color repeats one of the first two.
            setHolders(0, firstObjectColor, secondObjectColor, null, tempVal);
        }
        else if (order == 21)
        {
            // Order 21: three reference objects that differ in both Color and Shape. Each color
            // group gets random entries of any reference shape, and three sizes always apply.
            List<ObjectItem> obj = new List<ObjectItem>();
            int tempVal = UnityEngine.Random.Range(1, 5);
            if (tempVal == 3)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_hangar");
            }
            else if (tempVal == 1 || tempVal == 2)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_orman");
            }
            else if (tempVal == 4)
            {
                GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"Backgrounds/a_kuzucuk_ev");
            }
            obj = new ParseObjects().parseObjects(xmlPath, "g" + tempVal);
            int rndObj = UnityEngine.Random.Range(0, obj.Count);
            string firstObjectShape = obj[rndObj].Shape;
            string firstObjectColor = obj[rndObj].Color;
            // Starting values, replaced by the scans below.
            int rndObj2 = UnityEngine.Random.Range(0, obj.Count);
            string secondObjectShape = obj[rndObj2].Shape;
            string secondObjectColor = obj[rndObj2].Color;
            int rndObj3 = UnityEngine.Random.Range(0, obj.Count);
            string thirdObjectShape = obj[rndObj3].Shape;
            string thirdObjectColor = obj[rndObj3].Color;
            // First entry from index 0 that differs from the first object in Color and Shape; the
            // last entry if none.
            for (int i = 0; i < obj.Count; i++)
            {
                rndObj2 = i;
                secondObjectShape = obj[rndObj2].Shape;
                secondObjectColor = obj[rndObj2].Color;
                if (!firstObjectColor.Equals(secondObjectColor) && !firstObjectShape.Equals(secondObjectShape))
                {
                    break;
                }
            }
            // Third object: its Color and Shape must differ from both earlier objects; the last
            // entry if none passes.
            for (int j = 0; j < obj.Count; j++)
            {
                rndObj3 = j;
                thirdObjectShape = obj[rndObj3].Shape;
                thirdObjectColor = obj[rndObj3].Color;
                if (!firstObjectColor.Equals(thirdObjectColor) && !firstObjectShape.Equals(thirdObjectShape) && !secondObjectColor.Equals(thirdObjectColor) && !secondObjectShape.Equals(thirdObjectShape))
                {
                    break;
                }
            }
            // Shows the nine-item group before the Find calls.
            nineObjects.SetActive(true);

            var r = new System.Random();
            List<int> myItemValues2 = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();
            for (int i = 0; i < myItemValues2.Count; i++)
            {
                if (i < 3)
                {
                    if (i == 0)
                    {
                        // Position 0 is the first reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 1 and 2 redraw until the entry has the first Color and any of
                        // the three shapes; obj[rndObj] passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!firstObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i < 6)
                {
                    if (i == 3)
                    {
                        // Position 3 is the second reference object itself.
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj2].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj2].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj2].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                    else
                    {
                        // Positions 4 and 5 take the second Color with any reference shape;
                        // obj[rndObj2] passes.
                        int temp = UnityEngine.Random.Range(0, obj.Count);
                        while (!secondObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                        {
                            temp = UnityEngine.Random.Range(0, obj.Count);
                        }
                        Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                        GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                        GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                    }
                }
                else if (i == 6)
                {
                    // Position 6 is the third reference object itself.
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[rndObj3].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[rndObj3].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[rndObj3].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                else
                {
                    // Positions 7 and 8 take the third Color with any reference shape;
                    // obj[rndObj3] passes, so the loop ends.
                    int temp = UnityEngine.Random.Range(0, obj.Count);
                    while (!thirdObjectColor.Equals(obj[temp].Color) || (!obj[temp].Shape.Equals(firstObjectShape) && !obj[temp].Shape.Equals(secondObjectShape) && !obj[temp].Shape.Equals(thirdObjectShape)))
                    {
                        temp = UnityEngine.Random.Range(0, obj.Count);
                    }
                    Debug.Log(obj[temp].Name + "--" + obj[temp].ColorWeight);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(@"ShapeObjects/" + obj[temp].Name);
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().Properity = obj[temp].Color;
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<Item>().imageName = obj[temp].Name;
                    GameObject.Find("Item" + myItemValues2[i]).AddComponent<BoxCollider2D>();
                }
                // Always applied in this order: item number modulo 3 gives 0.9, 0.7 or 0.5.
                // Example: item 3 gives 0.9, item 4 gives 0.7, and item 2 gives 0.5.
                float randomLevel = 0f;
                if (myItemValues2[i] % 3 == 0)
                {
                    randomLevel = 0.9f;
                }
                else if (myItemValues2[i] % 3 == 1)
                {
                    randomLevel = 0.7f;
                }
                else if (myItemValues2[i] % 3 == 2)
                {
                    randomLevel = 0.5f;
                }
                // Positions 0 to 2 are pinned to 0.9, 0.5 and 0.7 so all three sizes appear; the
                // rest use the remainder value.
                if (i == 0)
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                }
                else if (i == 1)
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                }
                else if (i == 2)
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                }
                else
                {
                    GameObject.Find("Item" + myItemValues2[i]).GetComponent<SpriteRenderer>().transform.localScale = new Vector3(randomLevel, randomLevel, randomLevel);
                }
            }
            // Three holders for the three distinct colors.
            setHolders(1, firstObjectColor, secondObjectColor, thirdObjectColor, tempVal);
        }
        else if (order >= 22)
        {
            // The int overload of Random.Range excludes 22, so temp is 7 to 21. Every value
            // matches one branch above, so the recursion goes only one level deep. The same
            // myItemValues list is passed on, and an eight-item branch will remove its index-8
            // entry in place.
            int temp = UnityEngine.Random.Range(7, 22);
            Debug.Log(temp + ":RND");
            // The inner call also resets fade, gameOrder and the holder fields, which leaves
            // gameOrder at the drawn value.
            createGame(xmlPath, temp, myItemValues, nineObjects, eightObjects, nineObjectsHolder, eightObjectsHolder);
        }
    }


    /// <summary>
    /// Configures the holders for a round. It picks a sprite folder from group, shows one holder
    /// set and hides the other, and writes a color, sprite and trigger collider onto each slot
    /// child. It then points each Item at the slot with its color, restarts the item animations,
    /// sets the static DragDrop score to the item count, and resets the round flags. type 0 means
    /// two slots and Item1 to Item8; any other value means three slots and Item1 to Item9.
    /// </summary>
    public void setHolders(int type, string color1, string color2, string color3, int group)
    {
        // Default folder prefix. The checks below replace it only for groups 3 and 4, so groups 1,
        // 2 and any out-of-range value all use this one. Example: group 4 with color value c loads
        // "Holders/a_klube_" followed by c.
        string holderFolder = "Holders/a_cuval_";
        if (group == 1 || group == 2)
        {
            holderFolder = "Holders/a_cuval_";
        }
        else if (group == 3)
        {
            holderFolder = "Holders/a_alet_";
        }
        else if (group == 4)
        {
            holderFolder = "Holders/a_klube_";
        }
        // Type 0 is the two-color, eight-item layout used by orders 1, 3, 5, 7, 9, 12, 16, 18 and
        // 20.
        if (type == 0)
        {
            // Only one holder set is visible at a time; the other is hidden before this one is
            // filled.
            nineHolder.SetActive(false);
            eightHolder.SetActive(true);
            // The sprite name is the folder prefix plus the color string, so each color used by
            // the object data needs a matching sprite in each holder folder.
            eightHolder.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(holderFolder + color1);
            // The slot's Properity holds the same color string that the items carry, so slot and
            // items can be compared directly.
            eightHolder.transform.GetChild(0).GetComponent<Slot>().Properity = color1;
            // A trigger collider is added to the slot, so it reports overlaps without blocking
            // other colliders.
            eightHolder.transform.GetChild(0).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
            eightHolder.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(holderFolder + color2);
            eightHolder.transform.GetChild(1).GetComponent<Slot>().Properity = color2;
            eightHolder.transform.GetChild(1).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
            // Walks the fixed names Item1 to Item8 rather than myItemValues. This relies on
            // createGame having just painted exactly those eight objects.
            for (int i = 1; i <= 8; i++)
            {
                // Color1 is tested first. If color1 and color2 are the same string, which can
                // happen when a selection scan falls back to the last entry, every item points at
                // slot 0.
                if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(color1))
                {
                    // TrueSlot stores the slot's world position at this moment; moving the holder
                    // afterwards does not update it.
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = eightHolder.transform.GetChild(0).position;
                }
                else if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(color2))
                {
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = eightHolder.transform.GetChild(1).position;
                }
                // Enables each item's animation component, restarts it, and turns on its swing
                // flag for the new round.
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().enabled = true;
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().RestartAnim();
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().objectSwing = true;
            }
            // Both static scores start at the item count, 8 here.
            DragDrop.MaxScore = 8;
            DragDrop.Score = 8;
        }
        else
        {
            // Any type other than 0 takes the three-color, nine-item layout.
            eightHolder.SetActive(false);
            nineHolder.SetActive(true);
            nineHolder.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(holderFolder + color1);
            nineHolder.transform.GetChild(0).GetComponent<Slot>().Properity = color1;
            nineHolder.transform.GetChild(0).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
            nineHolder.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(holderFolder + color2);
            nineHolder.transform.GetChild(1).GetComponent<Slot>().Properity = color2;
            nineHolder.transform.GetChild(1).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
            // The third slot uses color3, which the type 1 callers always pass as the third
            // reference object's color.
            nineHolder.transform.GetChild(2).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(holderFolder + color3);
            nineHolder.transform.GetChild(2).GetComponent<Slot>().Properity = color3;
            nineHolder.transform.GetChild(2).gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
            // Walks Item1 to Item9, the nine objects that the nine-item branches painted.
            for (int i = 1; i <= 9; i++)
            {
                // The tests run in color order, so an item matching several equal colors gets the
                // first matching slot.
                if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(color1))
                {
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = nineHolder.transform.GetChild(0).position;
                }
                else if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(color2))
                {
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = nineHolder.transform.GetChild(1).position;
                }
                else if (GameObject.Find("Item" + i).GetComponent<Item>().Properity.Equals(color3))
                {
                    // Items with the third color point at the third slot. Every nine-item branch
                    // gives each item one of the three reference colors, so each item gets a slot.
                    GameObject.Find("Item" + i).GetComponent<Item>().TrueSlot = nineHolder.transform.GetChild(2).position;
                }
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().enabled = true;
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().RestartAnim();
                GameObject.Find("Item" + i).GetComponent<ObjectAnimations>().objectSwing = true;
            }
            // Both static scores start at 9 for the nine-item layout.
            DragDrop.MaxScore = 9;
            DragDrop.Score = 9;
        }
        // Clears both DragDrop flags on the GamePlay object so the new round starts from a fresh
        // state.
        GameObject.Find("GamePlay").GetComponent<DragDrop>().FinishFlag = false;
        GameObject.Find("GamePlay").GetComponent<DragDrop>().LastObjFlag = false;
        // Runs only after every item and holder for the round has been written.
        GameObject.Find("TutorialOrigin").GetComponent<Tutorial>().Rebase();
        GameObject.Find("GamePlay").GetComponent<ShadowCreator>().Loop();

        // The fade plays only when the fade object's RectTransform width is non-zero; at width 0
        // it is left as it is.
        if (fade.GetComponent<RectTransform>().sizeDelta.x != 0)
        {
            Animation anim = fade.GetComponent<Animation>();
            // A speed of -1 runs the clip backwards.
            anim["fade"].speed = -1;
            // Starting at the clip's end, so with negative speed it plays from its last frame back
            // to its first.
            anim["fade"].time = anim["fade"].length;
            anim.Play("fade");
        }
    }
}
