/*
 * Gives each item a dark, half-transparent, inert copy that sits behind it at an offset, then
 * passes the items to the Tutorial.
 */
using UnityEngine;

public class ShadowCreator : MonoBehaviour {

	public float MarginX, MarginY;
	private GameObject holder;

	void Start () {
	
	}
	
	public void Loop () {		
		Debug.Log ("SHADOW");
		if(GameObject.Find("NineObjects") != null){
			holder = GameObject.Find("NineObjects");
		}else if(GameObject.Find("EightObjects") != null){
			holder = GameObject.Find("EightObjects");
		}

		// Items are looked up as Item1 to ItemN, with N the holder's child count; NineObjects is
		// preferred over EightObjects.
		GameObject[] itemList = new GameObject[holder.transform.childCount];
		for(int i=0; i<holder.transform.childCount; i++)
		{
			itemList[i] = GameObject.Find("Item" + (i+1));
			Transform shadow = Instantiate(itemList[i].transform, itemList[i].transform.position, Quaternion.identity);
			Destroy(shadow.gameObject.GetComponent("Item"));
			// Disabling takes effect at once, while the Destroy calls only remove components at
			// the end of the frame.
			shadow.gameObject.GetComponent<BoxCollider2D>().enabled = false;
			Destroy(shadow.gameObject.GetComponent<Collider2D>());
			Destroy(shadow.gameObject.GetComponent("ObjectAnimations"));
			// Alpha 128 of 255 makes the shadow about half transparent.
			shadow.gameObject.GetComponent<SpriteRenderer>().color = new Color32(12, 12, 12, 128);
			shadow.SetParent(itemList[i].transform);
			shadow.transform.localEulerAngles = Vector3.zero;
			// One below the item's sorting order, so the shadow draws behind it; the next line
			// offsets it by MarginX and MarginY at z = 1.
			shadow.GetComponent<SpriteRenderer>().sortingOrder = itemList[i].GetComponent<SpriteRenderer>().sortingOrder - 1;
			shadow.transform.position = new Vector3(shadow.transform.position.x + MarginX, shadow.transform.position.y + MarginY, 1);
            shadow.gameObject.SetActive(false);
		}
		GameObject.Find ("TutorialOrigin").GetComponent<Tutorial> ().GetValues (itemList, true);
	}

	void Update () {
	
	}
}
