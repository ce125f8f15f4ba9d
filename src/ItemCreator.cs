/*
 * Builds a level's playable items from a list of ItemProperities. Each entry becomes a GameObject
 * named Item0, Item1 and so on, with a sprite, a box collider, an Item component holding its true
 * slot and group, and a swinging animation. Its layout coordinates are converted to world units
 * and written back into the list. Hidden "true" images and the Tutorial hookup come after the
 * loop, and a Reverse component mirrors items last.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemCreator : MonoBehaviour {

	public string sourcePath, TrueImageTag = "_yer";
	public bool SpecificCollider;

	public void createItems(List<ItemProperities> itemList, int level, int type){
		for (int i = 0; i < itemList.Count; i++) {
			// Only types 0, 1 and 2 create items; any other type skips the loop body, and level is
			// not read here.
			if(type == 0 || type == 1 || type == 2){
					GameObject obj = new GameObject ("Item" + i);
					obj.AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> (sourcePath + itemList [i].getName ());
					// Screen.width cancels out, so this is x / 100 - 10.24: layout x = 1024 gives
					// world 0 and x = 0 gives -10.24.
					float startX = Screen.width * itemList [i].getCoordinateX1 () / 2048 / (Screen.width / 20.48f) - 10.24f;
					// The list entries are overwritten in place, so passing the same list again
					// would convert values that are already in world units.
					itemList [i].setCoordinateX1 (startX);

					// Layout y grows downward, so it is flipped: (1536 - y) / 100 - 7.68, giving
					// 7.68 for y = 0 and 0 for y = 768.
					float startY = Screen.height * (1536 - itemList [i].getCoordinateY1 ()) / 1536 / (Screen.height / 15.36f) - 7.68f;
					itemList [i].setCoordinateY1 (startY);

					float slotX = Screen.width * itemList [i].getCoordinateX2 () / 2048 / (Screen.width / 20.48f) - 10.24f;
					itemList [i].setCoordinateX2 (slotX);

					float slotY = Screen.height * (1536 - itemList [i].getCoordinateY2 ()) / 1536 / (Screen.height / 15.36f) - 7.68f;
					itemList [i].setCoordinateY2 (slotY);

					obj.transform.position = new Vector3 (startX, startY, 0);
					obj.AddComponent<BoxCollider2D>();
					// Shrinks the collider to two-thirds of the sprite's world bounds on each
					// axis, e.g. 3 by 1.5 becomes 2 by 1.
					if(SpecificCollider){
						obj.GetComponent<BoxCollider2D>().size = new Vector3(obj.GetComponent<BoxCollider2D>().bounds.size.x / 1.5f, obj.GetComponent<BoxCollider2D>().bounds.size.y / 1.5f);
					}
					obj.AddComponent<Item> ().TrueSlot = new Vector3 (slotX, slotY, 0);
        		    obj.GetComponent<Item> ().Properity = itemList [i].getGroup ();
					obj.GetComponent<Item> ().imageName = itemList [i].getName ();
					obj.AddComponent<ObjectAnimations> ().objectSwing = true;
		        }
			}
		// These run after the loop because they look items up by name with GameObject.Find.
		createFinalImages (itemList);
		createTutorialImages (itemList);
		if(this.gameObject.GetComponent<Reverse>() != null){
			this.gameObject.GetComponent<Reverse>().SetReverse();
		}
    }

	public void createFinalImages(List<ItemProperities> list){
		GameObject[] ParentItems = new GameObject[list.Count];
		for (int i = 0; i<list.Count; i++) {
			ParentItems [i] = GameObject.Find ("Item" + i);
			GameObject obj = new GameObject ("FinalItem" + i);
			obj.AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> (sourcePath + list [i].getName () + TrueImageTag);
			obj.transform.SetParent (ParentItems [i].transform);
			obj.transform.position = new Vector3(ParentItems[i].transform.position.x, ParentItems[i].transform.position.y, 0.99f);
			obj.SetActive(false);
		}
	}

	public void createTutorialImages(List<ItemProperities> list){
		GameObject[] items = new GameObject[list.Count];
		for (int i = 0; i<list.Count; i++)
			items [i] = GameObject.Find ("Item" + i);
		GameObject.Find ("TutorialOrigin").GetComponent<Tutorial> ().GetValues (items, true);
	}
}
