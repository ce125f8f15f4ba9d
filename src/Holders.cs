/*
 * Absorbs a dropped toy into one of two holder objects named "lib" and "refr" when the toy rests
 * inside the holder's trigger. Each holder accepts only the toy names in its own list. An accepted
 * toy is hidden and loses its collider. It is then moved to its saved "_f_x"/"_f_y" position, gets
 * gift state 2 in PlayerPrefs, and has its "_yer" sprite shown. MoveToys supplies the moveFlag
 * that stops a toy from being absorbed while it is still being dragged. ToyController writes the
 * saved positions read here.
 */
using UnityEngine;

public class Holders : MonoBehaviour {


	public string [] holdItemsRef = { "a_toy_6" , "a_toy_13" , "a_toy_21" , "a_toy_32" , "a_toy_33" , "a_toy_34" , "a_toy_35" , "a_toy_36" };
	public string [] holdItemsLib = { "a_toy_14" , "a_toy_15" , "a_toy_16" };

	public string giftNamePattern;
	public int giftNum;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter2D(Collider2D collider)
	{
		
	}

	void OnTriggerStay2D(Collider2D collider)
	{
		// Acts only once the toy is released. Every overlapping collider must carry MoveToys, or
		// GetComponent yields null here.
		if (!collider.gameObject.GetComponent<MoveToys>().moveFlag)
		{
			if (this.gameObject.name.Equals("lib"))
			{
				for (int i = 0; i < holdItemsLib.Length; i++)
				{
					if (collider.gameObject.name.Equals(holdItemsLib[i]))
					{
						Debug.Log(this.gameObject.name);
						collider.gameObject.GetComponent<SpriteRenderer>().enabled = false;
						collider.gameObject.GetComponent<BoxCollider2D>().enabled = false;
						// Parsing throws if ToyController.Start has not yet written this toy's
						// "_f_x"/"_f_y" keys.
						collider.gameObject.transform.position = new Vector3(float.Parse(PlayerPrefs.GetString(collider.gameObject.name + "_f_x")), float.Parse(PlayerPrefs.GetString(collider.gameObject.name + "_f_y")), 0);
						PlayerPrefs.SetInt(collider.gameObject.name, 2);
						GameObject.Find(collider.name + "_yer").GetComponent<SpriteRenderer>().enabled = true;
					}
				}
			}
			else if (this.gameObject.name.Equals("refr"))
			{
				for (int i = 0; i < holdItemsRef.Length; i++)
				{
					if (collider.gameObject.name.Equals(holdItemsRef[i]))
					{
						Debug.Log(this.gameObject.name);
						collider.gameObject.GetComponent<SpriteRenderer>().enabled = false;
						collider.gameObject.GetComponent<BoxCollider2D>().enabled = false;
						collider.gameObject.transform.position = new Vector3(float.Parse(PlayerPrefs.GetString(collider.gameObject.name + "_f_x")), float.Parse(PlayerPrefs.GetString(collider.gameObject.name + "_f_y")), 0);
						PlayerPrefs.SetInt(collider.gameObject.name, 2);
						// Only the "refr" holder switches to its open sprite when it absorbs a
						// toy.
						openRef();
						GameObject.Find(collider.name + "_yer").GetComponent<SpriteRenderer>().enabled = true;
					}
				}
			}

		}
	}

	void OnTriggerExit2D(Collider2D collider)
	{
		
	}
	
	/// <summary>
	/// Shows the open sprite, then the "_yer" marker of every gift whose state is 2, whichever
	/// holder stored it.
	/// </summary>
	public void openRef()
	{
		GameObject.Find ("refr").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ToyRoom/ref_open");
		for (int i = 0; i < giftNum; i++)
		{
			if (PlayerPrefs.GetInt(giftNamePattern + i) == 2)
			{
				GameObject.Find(giftNamePattern + i + "_yer").GetComponent<SpriteRenderer>().enabled = true;
			}
		}
	}
}
