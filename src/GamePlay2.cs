/*
 * Builds one round of a sorting game from an order number. createGame chooses an object group and
 * background, loads that group's ObjectItem list through ParseObjects, picks one to three
 * reference entries by color and shape rules that depend on the order, and paints eight or nine
 * scene objects named "Item" plus a number. Each painted object gets a sprite, a scale, a size tag
 * ("g", "m" or "s") and a collider. setHolders then shows the matching holder set, gives its slots
 * the same tags and points each item's TrueSlot at the slot whose tag equals its own. createGame
 * must run first, because setHolders reads the fade and holder fields it stores and the tags it
 * writes onto the items.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using System;

/// <summary>
/// A MonoBehaviour with no Unity message methods of its own. It acts only when createGame is
/// called, and then through setHolders.
/// </summary>
public class GamePlay2 : MonoBehaviour
{
  /// <summary>
  /// fade is looked up by name on each createGame call and read by setHolders for its RectTransform
  /// width and its Animation. nineHolder and eightHolder are the holder parents passed into
  /// createGame; setHolders turns exactly one of them on and the other off.
  /// </summary>
  public GameObject fade, nineHolder, eightHolder;

  /// <summary>
  /// Orders 1 to 18 each run their own branch. Any order of 19 or more is replaced by a random
  /// order from 10 to 18, and an order of 0 or below only stores the references. Odd orders build
  /// eight items and call setHolders(0, group); even orders build nine and call setHolders(1,
  /// group). Eight-item branches remove the element at position 8 from myItemValues, changing the
  /// caller's list. Every branch therefore needs at least nine entries.
  /// </summary>
  public void createGame(String xmlPath, int order, List<int> myItemValues, GameObject nineObjects, GameObject eightObjects, GameObject nineObjectsHolder, GameObject eightObjectsHolder) {
      // Found by name on every call. GameObject.Find returns null when nothing is named fade, and
      // setHolders then fails when it reads the field at the end of the round.
      fade = GameObject.Find("fade");
      // Stored in fields because setHolders takes only type and group and reads both holders from
      // here.
      nineHolder = nineObjectsHolder;
      eightHolder = eightObjectsHolder;
        // Order 1 shows eight copies of a single sprite, four at full size tagged g and four at
        // half size tagged s. Only size tells the items apart in this round.
        if (order == 1) {
          List<ObjectItem> list = new List<ObjectItem> ();

          // The group is fixed at 4 here. The group-3 test below can never pass, so the background
          // is always one of the two other choices, and setHolders later picks the group-4 holder
          // sprite.
          int rnd = 4;

          // Group 3 always gets the a_hangar background. Every other group gets a_orman or
          // a_kuzucuk_ev with equal odds.
          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            // Random.Range with int arguments excludes its maximum, so rnd2 is 0 or 1 and each
            // background has a one-in-two chance.
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the entries for group "g4" from the XML at xmlPath. Every later step indexes
          // into this list, so an empty result makes the first list[index] read throw
          // ArgumentOutOfRangeException.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          // Logs the entry count for the loaded group.
          UnityEngine.Debug.Log (list.Count);
          // This random index is overwritten by the loop below. Only the reads of list[index] on
          // the next two lines use it.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // The loop never breaks, so afterwards index, shape and color describe the last entry.
          // With five entries, index ends at 4.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          // Shows the eight-object set. The nine-object set passed in keeps whatever active state
          // it already had.
          eightObjects.SetActive (true);


          // Logs the name of the entry every item will show.
          Debug.Log(list [index].Name);

          // A separate System.Random supplies the shuffle keys. The entry picks use
          // UnityEngine.Random.
          System.Random r = new System.Random ();

          // Removes the ninth element of the caller's list in place. With values 1 to 9 in order
          // this drops 9. A list shorter than nine throws ArgumentOutOfRangeException.
          myItemValues.RemoveAt (8);

          // Gives each value a random sort key, sorts, and keeps the first eight, which shuffles
          // the values. Each item number is painted once as long as the list holds no duplicates;
          // a repeated value paints the same object twice and leaves another unpainted.
          var itemValues = myItemValues.OrderBy (x => r.Next ()).Take (8).ToList ();

          // The position i in the shuffled list decides the size, not the item number. Positions 0
          // to 3 become large g items and 4 to 7 small s items. For a shuffle of 5, 2, 8, 1, 7, 3,
          // 6, 4, Item5, Item2, Item8 and Item1 are large.
          for(int i = 0; i < itemValues.Count; i++)
          {
            // Every item loads the same sprite from Resources under ShapeObjects, using the
            // entry's Name. Resources.Load returns null when no asset has that name, which leaves
            // the renderer without a sprite.
            GameObject.Find("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("ShapeObjects/" + list [index].Name);
            // imageName records the same Name that selected the sprite.
            GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().imageName = list [index].Name;
            if(i < 4) {
                GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                // Properity is the size tag that setHolders compares with each slot's tag when it
                // fills in TrueSlot.
                GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                // A BoxCollider2D is added on every call, so repeated rounds on the same objects
                // stack colliders.
                GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
            }else {
                // Small items are drawn at half scale, matching the 0.5 scale setHolders gives the
                // small slot of the eight-item holder.
                GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                // Small items get a 5 by 5 collider in local units. At scale 0.5 it spans 2.5 by
                // 2.5 before any parent scaling.
                GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
            }
          }

          // Type 0 selects the two-slot eight-item holder, and group 4 picks its sprite.
          setHolders (0, rnd);

      }else if (order == 2) {
          List<ObjectItem> list = new List<ObjectItem> ();

          // Random.Range(1, 5) yields 1, 2, 3 or 4, one group per value. It drives both the list
          // loaded below and the holder sprite.
          int rnd = UnityEngine.Random.Range (1, 5);


          // Only group 3 forces the a_hangar background. The other three groups split evenly
          // between the two remaining backgrounds.
          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads group "g1" to "g4" according to rnd. An empty list makes the next index read
          // throw.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          // Overwritten by the loop below, as in order 1.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Ends with index at list.Count - 1, so all nine items show the last entry of the group.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          // Shows the nine-object set. Nine-item rounds do not remove anything from myItemValues,
          // so every entry takes part in the shuffle.
          nineObjects.SetActive (true);


          Debug.Log(list [index].Name);

          // Shuffle keys come from a fresh System.Random for each round.
          System.Random r = new System.Random();
          // Keeps nine shuffled values. Extra entries go unused. With fewer than nine, fewer items
          // are painted, while setHolders still walks Item1 to Item9 by name.
          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              GameObject.Find("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("ShapeObjects/" + list [index].Name);
              GameObject.Find("Item" + itemValues [i]).GetComponent<Item> ().imageName = list [index].Name;
              // Three bands by position: 0 to 2 are large g at scale 1, 3 to 5 medium m at 0.7,
              // and 6 to 8 small s at 0.3.
              if(i < 3) {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else if(i >= 3 && i < 6)
              {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  // m is a tag found only in nine-item rounds. setHolders matches it to the middle
                  // slot, which it scales to 0.7.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else {
                  // Small items in nine-item rounds are 0.3 scale. setHolders scales the small
                  // slot here to 0.5.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  // Only the small band gets the enlarged 5 by 5 collider, which spans 1.5 by 1.5
                  // at scale 0.3.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Type 1 selects the three-slot nine-item holder.
          setHolders (1, rnd);
      }else if (order == 3) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          // Picks the background from rnd, with group 3 fixed to a_hangar.
          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads group "g" plus rnd, then logs its entry count.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);
          UnityEngine.Debug.Log (list.Count);
          // The first reference. The loop below overwrites it with the last entry.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves index, shape and color on the last entry of the list.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          // The second reference starts random but is replaced by the scan below.
          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // Stops at the first entry with the same shape and a different color. If the list has
          // none, index2 ends at the last entry. That is the first reference itself, so both
          // references then show the same item.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            // Example: with a red circle as the reference, index2 stops at the first circle that
            // is not red.
            if (!color.Equals (color2) && shape.Equals (shape2)) {
              break;
            }
          }

          // Shows the eight-object set for this two-size round.
          eightObjects.SetActive (true);


          // Logs both reference names.
          Debug.Log(list [index].Name);
          Debug.Log (list [index2].Name);

          System.Random r = new System.Random();

          // Drops the ninth element of the caller's list before shuffling, as in every eight-item
          // branch.
          myItemValues.RemoveAt (8);

          // Eight shuffled values. Their order fixes which object shows a reference and which size
          // it gets.
          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              // Large band. Position 0 shows the first reference itself; positions 1 to 3 show
              // random matches.
              if (i < 4) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    // Rejection sampling. It draws random entries until one fits. The first
                    // reference always fits, so the loop ends with probability 1, but the number
                    // of draws has no bound. With 2 fitting entries out of 20, each draw succeeds
                    // one time in 10.
                    int index3 = UnityEngine.Random.Range(0, list.Count);
                    // && binds tighter than ||. The loop repeats while the color matches neither
                    // reference color or the shape differs from the reference shape. It accepts
                    // the reference shape in color or color2.
                    while (!color.Equals(list[index3].Color) && !color2.Equals(list[index3].Color) || !list[index3].Shape.Equals(shape))
                    {
                      index3 = UnityEngine.Random.Range(0, list.Count);
                    }

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  // Size settings come after the sprite. Every item in this band is large g at
                  // scale 1.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  // Small band. Position 4 shows the second reference, which differs from the
                  // first only in color when the scan found a match.
                  if (i == 4)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                      // The same acceptance rule as the large band, so small items may also show
                      // either color. Color alone does not tell the two bands apart.
                      int index4 = UnityEngine.Random.Range(0, list.Count);
                      while (!color.Equals(list[index4].Color) && !color2.Equals(list[index4].Color) || !list[index4].Shape.Equals(shape))
                      {
                        index4 = UnityEngine.Random.Range(0, list.Count);
                      }

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index4].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index4].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  // The enlarged collider for small items, 2.5 by 2.5 at scale 0.5.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Two slots, with the holder sprite chosen by rnd.
          setHolders (0, rnd);
      }else if (order == 4) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Group list for rnd. The reference picks below all index into it.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first entry with the same shape but another color. Without one, index2 falls back
          // to the last entry, the first reference.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // The first entry whose color is color or color2 and whose shape is shape or shape2. The
          // first reference itself qualifies, so a match always exists. The scan may stop on index
          // or index2, giving two bands the same lead.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            // Example: with a red circle and a blue circle as references, any red or blue circle
            // qualifies, including the two references themselves.
            if ((color.Equals (color3) || color2.Equals (color3)) && (shape.Equals (shape3) || shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the nine-object set without logging the references first.
          nineObjects.SetActive (true);
          System.Random r = new System.Random();

          // Nine shuffled item numbers; the caller's list is not changed in nine-item rounds.
          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();



          for(int i = 0; i < itemValues.Count; i++)
          {
              // Band of positions 0 to 2. Position 0 shows the first reference, and the other two
              // show random picks of its shape.
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index5 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts the first shape in any of the three reference colors. Since && binds
                    // tighter than ||, all three color tests form one term and the shape test
                    // another. The first reference satisfies both, so the loop ends.
                    while (!color.Equals(list[index5].Color) && !color2.Equals(list[index5].Color) && !color3.Equals(list[index5].Color) || !list[index5].Shape.Equals(shape))
                    {
                      index5 = UnityEngine.Random.Range(0, list.Count);
                    }
                    // Logs the picked name and its ColorWeight.
                    Debug.Log(list[index5].Name + "--" + list[index5].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index5].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index5].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else if (i < 6)
              {
                  // Band of positions 3 to 5, led by the second reference at position 3.
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index6 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts shape2 in any reference color. list[index2] has color2 and shape2,
                    // so at least one entry fits.
                    while (!color.Equals(list[index6].Color) && !color2.Equals(list[index6].Color) && !color3.Equals(list[index6].Color) || !list[index6].Shape.Equals(shape2))
                    {
                      index6 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index6].Name + "--" + list[index6].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index6].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index6].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts shape3 in any reference color. list[index3] always fits.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small nine-item band at 0.3 scale with the enlarged 5 by 5 collider.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Three slots, with the sprite chosen by rnd.
          setHolders (1, rnd);
      }else if (order == 5) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group and logs the entry count.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);
          UnityEngine.Debug.Log (list.Count);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // Stops at the first entry with the same color and a different shape. If none exists,
          // index2 ends at the last entry, the first reference itself.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          // Shows the eight-object set.
          eightObjects.SetActive (true);


          Debug.Log(list [index].Name);
          Debug.Log (list [index2].Name);
          System.Random r = new System.Random();

          // Removes the ninth element of the caller's list before the eight-value shuffle.
          myItemValues.RemoveAt (8);

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              // Positions 0 to 3: the first reference, then three random picks.
              if (i < 4) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // && binds tighter than ||, so the loop repeats while the color differs from
                    // color or the shape is neither shape nor shape2. With a red circle and a red
                    // square as references, any red circle or red square passes.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else {
                  if (i == 4)
                  {
                      // Position 4 shows the second reference, the lead of the small band.
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same rule with color2 instead of color. When the scan succeeded, the two
                    // colors are equal and both bands accept the same entries.
                    while (!color2.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small band at half scale.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Two slots.
          setHolders (0, rnd);
      }else if (order == 6) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first entry with the same color and another shape, or the first reference itself
          // when none exists.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // The first entry whose color is color or color2 and whose shape is shape or shape2. The
          // first reference always qualifies, so index3 is never left unmatched.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if ((color.Equals (color3) || color2.Equals (color3)) && (shape.Equals (shape3) || shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the nine-object set.
          nineObjects.SetActive (true);
          System.Random r = new System.Random();

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();



          for(int i = 0; i < itemValues.Count; i++)
          {
              // Band of positions 0 to 2, at full size.
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Repeats while the color is not color, or the shape is none of the three. The
                    // shape tests are grouped differently in each band but accept the same set of
                    // shapes.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else if (i < 6)
              {
                // Band of positions 3 to 5, led by the second reference.
                if (i == 3)
                {
                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                }
                else
                {
                  int index7 = UnityEngine.Random.Range(0, list.Count);
                  // Same acceptance as the first band. Only the shape tests are written in another
                  // order.
                  while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else{
                  // Band of positions 6 to 8, led by the third reference.
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Again the reference color with any of the three shapes. Every filler in this
                    // round takes the first reference color.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small band at 0.3 scale with the enlarged collider.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Three slots.
          setHolders (1, rnd);

      }else if (order == 7) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first entry with the same shape and another color, falling back to the last entry,
          // the first reference.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // Needs a color other than color and color2 with one of their two shapes. With no such
          // entry, index3 ends at the last entry, the first reference.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            // Example: red circle and blue circle as references make index3 the first circle that
            // is neither red nor blue.
            if (!color.Equals (color3) && !color2.Equals (color3) && (shape.Equals (shape3) || shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the eight-object set.
          eightObjects.SetActive (true);

          System.Random r = new System.Random();

          // Removes the ninth element of the caller's list.
          myItemValues.RemoveAt (8);

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              // Sprite bands here are 3, 3 and 2 positions wide. The size split comes later, as a
              // separate step.
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts the first shape in any of the three reference colors. The first
                    // reference fits, so the loop ends.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts shape2 in any reference color.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              } else {
                  // Positions 6 and 7: the third reference, then one filler.
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts shape3 in any reference color. list[index3] always fits.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              }
              // Size comes after the sprite and splits at 4. Positions 0 to 3 are large and 4 to 7
              // small. The second reference at position 3 is therefore large, and the third at
              // position 6 is small.
              if (i < 4) {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  // Small items get the enlarged collider.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Two slots.
          setHolders (0, rnd);

      }else if (order == 8) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first same-shape entry of another color, or the first reference when none exists.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // A third color with one of the first two shapes; without one, the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if (!color.Equals (color3) && !color2.Equals (color3) && (shape.Equals (shape3) || shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the nine-object set.
          nineObjects.SetActive (true);
          System.Random r = new System.Random();

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();



          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts the first shape in any of the three colors.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else if (i >= 3 && i < 6)
              {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts shape2 in any of the three colors; list[index2] fits.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                        GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                        GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts shape3 in any of the three colors; list[index3] fits.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small band at 0.3 scale with the enlarged collider.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Three slots.
          setHolders (1, rnd);

    }else if (order == 9) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first entry with the same color and another shape, or the first reference itself.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // Needs color or color2 and a shape other than both earlier shapes. Without such an
          // entry, index3 ends at the last entry, the first reference.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            // Example: references red circle and red square make index3 the first red or
            // same-as-color2 entry that is neither a circle nor a square.
            if ((color.Equals (color3) || color2.Equals (color3)) && (!shape.Equals (shape3) && !shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the eight-object set.
          eightObjects.SetActive (true);

          System.Random r = new System.Random();

          // Removes the ninth element of the caller's list.
          myItemValues.RemoveAt (8);

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              // Reference bands of 3, 3 and 2 positions; size is applied separately below.
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Repeats until the entry has the first reference color and one of the three
                    // shapes. The first reference fits.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                  int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Same set of shapes, written starting from shape2.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              } else {
                  if (i == 6)
                    {
                        GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                        GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                    }
                    else
                    {
                      int index7 = UnityEngine.Random.Range(0, list.Count);
                      // Same set again, starting from shape3. All fillers share the first
                      // reference color.
                      while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                        GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                        GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                    }
              }
              // Sizes split at 4, independent of which reference led the band.
              if (i < 4) {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Two slots.
          setHolders (0, rnd);


    }else if (order == 10) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first same-color, other-shape entry.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // Needs a reference color and a third shape; otherwise index3 is the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if ((color.Equals (color3) || color2.Equals (color3)) && (!shape.Equals (shape3) && !shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the nine-object set.
          nineObjects.SetActive (true);

          System.Random r = new System.Random();

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();



          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts the first color with any of the three shapes.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Same acceptance, with the shape tests led by shape2.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Same acceptance, led by shape3.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small band at 0.3 scale.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Three slots.
          setHolders (1, rnd);

    }else if (order == 11) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // Needs both another color and another shape. Without one, index2 ends at the last
          // entry, the first reference.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // Needs a third color and a third shape. Without one, index3 is the last entry, again
          // the first reference.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if (!color.Equals (color3) && !color2.Equals (color3) && (!shape.Equals (shape3) && !shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the eight-object set.
          eightObjects.SetActive (true);

          System.Random r = new System.Random();

          // Removes the ninth element of the caller's list.
          myItemValues.RemoveAt (8);

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts any of the three colors with any of the three shapes, so cross pairs
                    // pass too. With references red circle, blue square and green star, a green
                    // circle or a red star is accepted.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                  int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, with the shape tests led by shape2.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape3.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              }
              // Sizes split at 4: positions 0 to 3 large, the rest small.
              if (i < 4) {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Two slots.
          setHolders (0, rnd);
    }else if (order == 12) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          // Leaves the first reference on the last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index = i;
            shape = list [index].Shape;
            color = list [index].Color;
          }

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first entry differing in both color and shape.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // The first entry differing from both references in color and in shape.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if (!color.Equals (color3) && !color2.Equals (color3) && (!shape.Equals (shape3) && !shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the nine-object set.
          nineObjects.SetActive (true);

          System.Random r = new System.Random();

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();



          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts any reference color paired with any reference shape.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else if (i >= 3 && i < 6)
              {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape2.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape3.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small band at 0.3 scale with the enlarged collider.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Three slots.
          setHolders (1, rnd);
      }else if (order == 13) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd and logs its count.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);
          UnityEngine.Debug.Log (list.Count);

          // Unlike orders 1 to 12, this random index is kept as the first reference.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first entry with the same color and another shape. With none, index2 ends at the
          // last entry, which need not share the random reference's color here.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }



          // Shows the eight-object set.
          eightObjects.SetActive (true);

          // Logs both reference names.
          UnityEngine.Debug.Log(list [index].Name);
          UnityEngine.Debug.Log (list [index2].Name);

          System.Random r = new System.Random();

          // Removes the ninth element of the caller's list.
          myItemValues.RemoveAt (8);

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 4) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Repeats until the entry has color and is shape or shape2. The random
                    // reference fits, so the loop ends.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else {
                  if (i == 4)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Requires color2 instead. list[index2] fits whether or not the scan matched,
                    // since it carries color2 and shape2.
                    while (!color2.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Two slots.
          setHolders (0, rnd);


    }else if (order == 14) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          // A random first reference, never overwritten in this branch.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The random index3 is recomputed by the second loop, after color2 and shape2 are final.
          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // The first same-color, other-shape entry, or the last entry when none exists.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          // Needs color or color2 and shape or shape2. The random reference qualifies, so some
          // entry always matches.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if ((color.Equals (color3) || color2.Equals (color3)) && (shape.Equals (shape3) || shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the nine-object set.
          nineObjects.SetActive (true);

          System.Random r = new System.Random();

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();



          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts the first color with any of the three shapes.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape2.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape3.
                    while (!color.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small band at 0.3 scale.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Three slots.
          setHolders (1, rnd);

    }else if (order == 15) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          // The random first reference, kept as drawn.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first entry differing in both color and shape, or the last entry when none exists.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // Needs color or color2 and a shape different from both. Without one, index3 ends at the
          // last entry.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if ((color.Equals (color3) || color2.Equals (color3)) && (!shape.Equals (shape3) && !shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the eight-object set.
          eightObjects.SetActive (true);

          // Logs the three reference positions in the list.
          Debug.Log("--" + index);
          Debug.Log("--" + index2);
          Debug.Log("--" + index3);


          System.Random r = new System.Random();

          // Removes the ninth element of the caller's list.
          myItemValues.RemoveAt (8);

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Accepts any of the three colors with any of the three shapes. The random
                    // reference fits.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape2.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape3.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              }
              // Sizes split at 4, independent of the reference bands of 3, 3 and 2.
              if (i < 4) {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Two slots.
          setHolders (0, rnd);
    }else if (order == 16) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          // The random first reference, kept as drawn.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // The first entry differing in both color and shape.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // Needs one of the first two colors and a new shape.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if ((color.Equals (color3) || color2.Equals (color3)) && (!shape.Equals (shape3) && !shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the nine-object set.
          nineObjects.SetActive (true);

          // Logs the three reference positions.
          Debug.Log("--" + index);
          Debug.Log("--" + index2);
          Debug.Log("--" + index3);



          System.Random r = new System.Random();

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Any reference color with any reference shape.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape2.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape3.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small band at 0.3 scale.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Three slots.
          setHolders (1, rnd);
      }else if (order == 17) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          // The random first reference, kept as drawn.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          // Overwritten by the second loop below.
          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // The first entry differing in both color and shape, or the last entry when none exists.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          // Needs a third color and a third shape. With none, index3 is the last entry, whatever
          // it holds.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if (!color.Equals (color3) && !color2.Equals (color3) && !shape.Equals (shape3) && !shape2.Equals (shape3)) {
              break;
            }
          }

          // Shows the eight-object set.
          eightObjects.SetActive (true);

          Debug.Log("--" + index);
          Debug.Log("--" + index2);
          Debug.Log("--" + index3);

          System.Random r = new System.Random();

          // Removes the ninth element of the caller's list.
          myItemValues.RemoveAt (8);

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(8).ToList();

          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // Any of the three colors with any of the three shapes. The random reference
                    // fits.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                    int index7 = UnityEngine.Random.Range(0, list.Count);
                    // The same accepted set, led by shape2.
                    while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                  {
                    index7 = UnityEngine.Random.Range(0, list.Count);
                  }
                  Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                    GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                    GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
              } else {
                  if (i == 6)
                    {
                        GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                        GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                    }
                    else
                    {
                      int index7 = UnityEngine.Random.Range(0, list.Count);
                      // The same accepted set, led by shape3.
                      while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                        GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                        GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                    }
              }
              // Sizes split at 4.
              if (i < 4) {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.5f, 0.5f, 0.5f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Two slots.
          setHolders (0, rnd);
      }else if (order == 18) {
          List<ObjectItem> list = new List<ObjectItem> ();

          int rnd = UnityEngine.Random.Range (1, 5);

          if(rnd == 3){
            GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_hangar");
          }else {
            int rnd2 = UnityEngine.Random.Range (0, 2);
            if(rnd2 == 0){
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_orman");
            }else {
              GameObject.Find("MainBG").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Backgrounds/a_kuzucuk_ev");
            }
          }

          // Loads the group picked by rnd.
          list = new ParseObjects().parseObjects(xmlPath, "g"+rnd);

          // The random first reference, kept as drawn.
          var index = UnityEngine.Random.Range (0, list.Count);
          var shape = list [index].Shape;
          var color = list [index].Color;

          var index2 = UnityEngine.Random.Range (0, list.Count);
          var shape2 = list [index2].Shape;
          var color2 = list [index2].Color;

          var index3 = UnityEngine.Random.Range (0, list.Count);
          var shape3 = list [index3].Shape;
          var color3 = list [index3].Color;

          // The first entry differing in both color and shape.
          for(var i = 0; i < list.Count; i++)
          {
            index2 = i;
            shape2 = list [index2].Shape;
            color2 = list [index2].Color;
            if (!color.Equals (color2) && !shape.Equals (shape2)) {
              break;
            }
          }

          // The first entry differing from both references in color and shape.
          for(var i = 0; i < list.Count; i++)
          {
            index3 = i;
            shape3 = list [index3].Shape;
            color3 = list [index3].Color;
            if (!color.Equals (color3) && !color2.Equals (color3) && (!shape.Equals (shape3) && !shape2.Equals (shape3))) {
              break;
            }
          }

          // Shows the nine-object set.
          nineObjects.SetActive (true);

          // Logs the three reference positions.
          Debug.Log ("--" + index);
          Debug.Log ("--" + index2);
          Debug.Log ("--" + index3);

          System.Random r = new System.Random();

          var itemValues = myItemValues.OrderBy(x => r.Next()).Take(9).ToList();



          for(int i = 0; i < itemValues.Count; i++)
          {
              if (i < 3) {
                  if (i == 0)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index].Name;
                  }
                  else
                  {
                      int index7 = UnityEngine.Random.Range(0, list.Count);
                      // Any reference color with any reference shape.
                      while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape) && (!list[index7].Shape.Equals(shape2) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (1, 1, 1);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "g";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              }else if (i >= 3 && i < 6) {
                  if (i == 3)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index2].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index2].Name;
                  }
                  else
                  {
                      int index7 = UnityEngine.Random.Range(0, list.Count);
                      // The same accepted set, led by shape2.
                      while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape2) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape3)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "m";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
              } else {
                  if (i == 6)
                  {
                      GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index3].Name);
                      GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index3].Name;
                  }
                  else
                  {
                      int index7 = UnityEngine.Random.Range(0, list.Count);
                      // The same accepted set, led by shape3.
                      while (!color.Equals(list[index7].Color) && !color2.Equals(list[index7].Color) && !color3.Equals(list[index7].Color) || !list[index7].Shape.Equals(shape3) && (!list[index7].Shape.Equals(shape) && !list[index7].Shape.Equals(shape2)))
                    {
                      index7 = UnityEngine.Random.Range(0, list.Count);
                    }
                    Debug.Log(list[index7].Name + "--" + list[index7].ColorWeight);

                        GameObject.Find("Item" + itemValues[i]).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ShapeObjects/" + list[index7].Name);
                        GameObject.Find("Item" + itemValues[i]).GetComponent<Item>().imageName = list[index7].Name;
                  }
                  // Small band at 0.3 scale with the enlarged collider.
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<SpriteRenderer> ().transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<Item> ().Properity = "s";
                  GameObject.Find ("Item" + itemValues [i]).AddComponent<BoxCollider2D> ();
                  GameObject.Find ("Item" + itemValues [i]).GetComponent<BoxCollider2D> ().size = new Vector2 (5, 5);
              }
          }

          // Three slots.
          setHolders (1, rnd);
      }else if (order >= 19) {
          // Random.Range excludes 19, so rndom is 10 to 18. Each of those has its own branch, so
          // the call below recurses only once.
          int rndom = UnityEngine.Random.Range (10, 19);
          Debug.Log (rndom + ":RND");
          // Passes the same myItemValues on. If the new order builds eight items, it removes the
          // ninth element as usual.
          createGame(xmlPath, rndom, myItemValues, nineObjects, eightObjects, nineObjectsHolder, eightObjectsHolder);
      }
  }

  /// <summary>
  /// type 0 shows the two-slot holder for eight items; any other type shows the three-slot holder
  /// for nine. group chooses the holder sprite. Slot tags must equal the Properity tags createGame
  /// wrote, or an item's TrueSlot is left unset. The method also resets the static scores and drag
  /// flags, restarts the tutorial and shadows, and reverses the fade.
  /// </summary>
  public void setHolders(int type, int group) {
          // The default path stays in place for any group outside 1 to 4, such as 0.
          string itemSprite = "Holders/a_cuval_scale";

          // Groups 1 and 2 share a_cuval_scale, 3 uses a_alet_scale and 4 uses a_klube_scale.
          if (group == 1 || group == 2) {
            itemSprite = "Holders/a_cuval_scale";
          } else if (group == 3) {
            itemSprite = "Holders/a_alet_scale";
          } else if (group == 4) {
            itemSprite = "Holders/a_klube_scale";
          }

        // The eight-item layout: child 0 is the large slot and child 1 the small slot.
        if (type == 0) {
          // Turns the other holder off, so only one set of slots is visible.
          nineHolder.SetActive (false);
          eightHolder.SetActive (true);
          eightHolder.transform.GetChild (0).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (itemSprite);
          // Slot scales copy the item scales of the matching band: 1 for g and 0.5 for s.
          eightHolder.transform.GetChild (0).localScale = new Vector3 (1, 1, 1);
          // Slot.Properity uses the same codes as Item.Properity.
          eightHolder.transform.GetChild (0).GetComponent<Slot>().Properity = "g";
          // Each call adds another collider. isTrigger makes it report overlaps without blocking
          // the items.
          eightHolder.transform.GetChild (0).gameObject.AddComponent<BoxCollider2D> ().isTrigger = true;
          // The small slot uses the same holder sprite, drawn at half scale below.
          eightHolder.transform.GetChild (1).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (itemSprite);
          eightHolder.transform.GetChild (1).localScale = new Vector3 (0.5f, 0.5f, 0.5f);
          eightHolder.transform.GetChild (1).GetComponent<Slot>().Properity = "s";
          eightHolder.transform.GetChild (1).gameObject.AddComponent<BoxCollider2D> ().isTrigger = true;

          // Walks Item1 to Item8 by fixed name, not by the shuffled values. An item tagged neither
          // g nor s keeps its previous TrueSlot.
          for (int i = 1; i <= 8; i++) {
            if (GameObject.Find ("Item" + i).GetComponent<Item> ().Properity.Equals ("g")) {
                // TrueSlot stores the slot's world position at this moment. Moving the holder
                // later does not update it.
                GameObject.Find ("Item" + i).GetComponent<Item> ().TrueSlot = eightHolder.transform.GetChild (0).position;
            }else if (GameObject.Find ("Item" + i).GetComponent<Item> ().Properity.Equals ("s")) {
                GameObject.Find ("Item" + i).GetComponent<Item> ().TrueSlot = eightHolder.transform.GetChild (1).position;
            }


              // Enables the item's ObjectAnimations, restarts it and turns swinging on for every
              // item, whatever its tag.
              GameObject.Find ("Item" + i).GetComponent<ObjectAnimations> ().enabled = true;
              GameObject.Find ("Item" + i).GetComponent<ObjectAnimations> ().RestartAnim ();
              GameObject.Find ("Item" + i).GetComponent<ObjectAnimations> ().objectSwing = true;
          }

          // MaxScore and Score are reached through the type, so they are static and shared. Both
          // start at the item count, 8 here.
          DragDrop.MaxScore = 8;
          DragDrop.Score = 8;
        }else {
          // The nine-item layout: children 0, 1 and 2 are the g, m and s slots.
          eightHolder.SetActive (false);
          nineHolder.SetActive (true);
          nineHolder.transform.GetChild (0).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (itemSprite);
          nineHolder.transform.GetChild (0).localScale = new Vector3 (1, 1, 1);
          nineHolder.transform.GetChild (0).GetComponent<Slot>().Properity = "g";
          nineHolder.transform.GetChild (0).gameObject.AddComponent<BoxCollider2D> ().isTrigger = true;
          nineHolder.transform.GetChild (1).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (itemSprite);
          // The medium slot is 0.7 like the m items. The small slot below is 0.5, while s items in
          // nine-item rounds are 0.3.
          nineHolder.transform.GetChild (1).localScale = new Vector3 (0.7f, 0.7f, 0.7f);
          nineHolder.transform.GetChild (1).GetComponent<Slot>().Properity = "m";
          nineHolder.transform.GetChild (1).gameObject.AddComponent<BoxCollider2D> ().isTrigger = true;
          nineHolder.transform.GetChild (2).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (itemSprite);
          nineHolder.transform.GetChild (2).localScale = new Vector3 (0.5f, 0.5f, 0.5f);
          nineHolder.transform.GetChild (2).GetComponent<Slot>().Properity = "s";
          nineHolder.transform.GetChild (2).gameObject.AddComponent<BoxCollider2D> ().isTrigger = true;

          // Walks Item1 to Item9 by fixed name. This needs all nine objects present and active,
          // since GameObject.Find returns null for a missing or inactive object.
          for (int i = 1; i <= 9; i++) {

              // The tag picks which slot position becomes the item's TrueSlot.
              if (GameObject.Find ("Item" + i).GetComponent<Item> ().Properity.Equals ("g")) {
                  GameObject.Find ("Item" + i).GetComponent<Item> ().TrueSlot = nineHolder.transform.GetChild (0).position;
              }else if (GameObject.Find ("Item" + i).GetComponent<Item> ().Properity.Equals ("m")) {
                  GameObject.Find ("Item" + i).GetComponent<Item> ().TrueSlot = nineHolder.transform.GetChild (1).position;
              }else if (GameObject.Find ("Item" + i).GetComponent<Item> ().Properity.Equals ("s")) {
                  GameObject.Find ("Item" + i).GetComponent<Item> ().TrueSlot = nineHolder.transform.GetChild (2).position;
              }

              // The same animation restart as in the eight-item layout.
              GameObject.Find ("Item" + i).GetComponent<ObjectAnimations> ().enabled = true;
              GameObject.Find ("Item" + i).GetComponent<ObjectAnimations> ().RestartAnim ();
              GameObject.Find ("Item" + i).GetComponent<ObjectAnimations> ().objectSwing = true;
          }

          // Both scores start at 9 for the three-slot layout.
          DragDrop.MaxScore = 9;
          DragDrop.Score = 9;
        }

        // Clears the finish and last-object flags on the DragDrop attached to the object named
        // GamePlay.
        GameObject.Find ("GamePlay").GetComponent<DragDrop> ().FinishFlag = false;
        GameObject.Find ("GamePlay").GetComponent<DragDrop> ().LastObjFlag = false;

        // Runs after the items and slots are set up, calling Rebase on the Tutorial under
        // TutorialOrigin and Loop on the GamePlay ShadowCreator.
        GameObject.Find ("TutorialOrigin").GetComponent<Tutorial> ().Rebase ();
        GameObject.Find ("GamePlay").GetComponent<ShadowCreator> ().Loop ();

    // Plays only when the fade RectTransform has a non-zero width. Speed -1 with time set to the
    // clip length runs the fade clip from its end back to its start.
    if(fade.GetComponent<RectTransform>().sizeDelta.x != 0) {
      Animation fadeInt = fade.GetComponent<Animation> ();
      fadeInt ["fade"].speed = -1;
      fadeInt ["fade"].time = fadeInt ["fade"].length;
      fadeInt.Play ("fade");
    }
  }
}
