using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Builds the item sprites from layout data in a 2048 by 1536 reference space.
/// </summary>
public class ItemCreator : MonoBehaviour {

	public string sourcePath, TrueImageTag = "_yer";
	public bool SpecificCollider;

	/// <summary>
	/// Only types 0, 1 and 2 create objects; other types still reach createFinalImages, which then
	/// finds no "Item" objects.
	/// </summary>
	public void createItems(List<ItemProperities> itemList, int level, int type){
		Camera cam = Camera.main;

		for (int i = 0; i < itemList.Count; i++) {
			if(type == 0 || type == 1 || type == 2){
					// These names count from "Item0", while ShadowCreator looks up "Item1" and up.
					GameObject obj = new GameObject ("Item" + i);
					obj.AddComponent<SpriteRenderer>().sprite = Resources.Load<Sprite> (sourcePath + itemList [i].getName ());
					// The Screen.width factors cancel, so x = X1 / 100 - 10.24. For example, X1 =
					// 1024 gives 0, the screen centre.
					float temp2 = ((float)Screen.width * itemList [i].getCoordinateX1 ()) / ((float)2048);
					float temp3 = Screen.width / 20.48f; 
					float temp4 = (float)temp2 / temp3;
					temp4 = temp4 - 10.24f;
					// The converted value overwrites the layout value in the list, so converting
					// the list a second time would give wrong positions.
					itemList [i].setCoordinateX1 (temp4);

					// The Y axis is flipped from top-down layout to world up. y = (1536 - Y1) /
					// 100 - 7.68, so Y1 = 0 gives 7.68 and Y1 = 1536 gives -7.68.
					float temp5 = ((float)Screen.height * ((float)1536 - itemList [i].getCoordinateY1 ())) / ((float)1536);
					float temp6 = Screen.height / 15.36f; 
					float temp7 = (float)temp5 / temp6;
					temp7 = temp7 - 7.68f;
					itemList [i].setCoordinateY1 (temp7);

					float temp8 = ((float)Screen.width * itemList [i].getCoordinateX2 ()) / ((float)2048);
					float temp9 = Screen.width / 20.48f; 
					float temp10 = (float)temp8 / temp9;
					temp10 = temp10 - 10.24f;
					itemList [i].setCoordinateX2 (temp10);

					float temp11 = ((float)Screen.height * ((float)1536 - itemList [i].getCoordinateY2 ())) / ((float)1536);
					float temp12 = Screen.height / 15.36f; 
					float temp13 = (float)temp11 / temp12;
					temp13 = temp13 - 7.68f;
					itemList [i].setCoordinateY2 (temp13);

					obj.transform.position = new Vector3 (temp4, temp7, 0);
					obj.AddComponent<BoxCollider2D>();
					if(SpecificCollider){
						// Shrinks the collider to two thirds of the sprite bounds, so a drop must
						// land closer to the slot.
						obj.GetComponent<BoxCollider2D>().size = new Vector3(obj.GetComponent<BoxCollider2D>().bounds.size.x / 1.5f, obj.GetComponent<BoxCollider2D>().bounds.size.y / 1.5f);
					}
					// X2 and Y2 are the item's correct slot, in world units.
					obj.AddComponent<Item> ().TrueSlot = new Vector3 (temp10, temp13, 0);
        		    obj.GetComponent<Item> ().Properity = itemList [i].getGroup ();
					obj.GetComponent<Item> ().imageName = itemList [i].getName ();
					obj.AddComponent<ObjectAnimations> ().objectSwing = true;
		        }
			}
		createFinalImages (itemList);
		createTutorialImages (itemList);
		if(this.gameObject.GetComponent<Reverse>() != null){
			this.gameObject.GetComponent<Reverse>().SetReverse();
		}
    }

	/// <summary>
	/// Adds a hidden "placed" sprite (name + TrueImageTag) under each item at z 0.99, to be
	/// switched on later.
	/// </summary>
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
