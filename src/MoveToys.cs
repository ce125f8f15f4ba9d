/*
 * Lets the player drag one gift toy per instance with the mouse. On a press over this toy, it
 * raises the toy, enlarges its collider and plays a clip, while disabling the colliders of every
 * other gift. Holding sets moveFlag, which makes the toy follow the pointer and tells Holders the
 * toy is still moving. On release, each instance whose gift state is 1 restores its own collider
 * and saves its position under "_x"/"_y" for ToyController to restore.
 */
using UnityEngine;

public class MoveToys : MonoBehaviour {


	public Vector3 pos;

	public  bool moveFlag;
	public string giftNamePattern;
	public int giftNum;

	// Use this for initialization
	void Start () {
		moveFlag = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetMouseButtonDown(0))
		{

			pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			RaycastHit2D[] hits = Physics2D.RaycastAll(pos, Vector2.zero);

			for (int i = 0; i < hits.Length; i++)
			{
				if (hits[i].collider.gameObject.name.Equals(this.gameObject.name))
				{

					// Every name from giftNamePattern + 0 up to giftNamePattern + (giftNum - 1)
					// must belong to an active object, since GameObject.Find returns null
					// otherwise.
					for (int j = 0; j < giftNum; j++)
					{
						if(!this.gameObject.name.Equals(giftNamePattern+j))
						{
							GameObject.Find(giftNamePattern + j).GetComponent<BoxCollider2D>().enabled = false;
							GameObject.Find(giftNamePattern + j).GetComponent<SpriteRenderer>().sortingOrder = 4;
						}
						else
						{
							GameObject.Find(giftNamePattern + j).GetComponent<BoxCollider2D>().size = new Vector2(3, 3);
							GameObject.Find(giftNamePattern + j).GetComponent<SpriteRenderer>().sortingOrder = 5;
							GameObject ch = GameObject.Find("AudioController");
							if (ch != null)
							{
								ch.GetComponent<AudioController>().playSoundClip(15, 1f);
							}
						}
					}
				}
			}
		}
		else if(Input.GetMouseButton(0))
		{
			// Following starts on the frame after the press, because this branch is skipped on the
			// press frame.
			pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			RaycastHit2D[] hits = Physics2D.RaycastAll(pos, Vector2.zero);

			for (int i = 0; i < hits.Length; i++)
			{

				if (hits[i].collider.gameObject.name.Equals(this.gameObject.name))
				{
					moveFlag = true;
				}
			}
		}
		if (Input.GetMouseButtonUp(0))
		{
			moveFlag = false;

				for (int i = 0; i < giftNum; i++)
				{
					// Gifts in state 2 keep their collider off, as Holders left it.
					if (this.gameObject.name.Equals(giftNamePattern + i) && (PlayerPrefs.GetInt(giftNamePattern + i) == 1))
					{
						GameObject.Find(giftNamePattern + i).GetComponent<BoxCollider2D>().enabled = true;
						GameObject.Find(giftNamePattern + i).GetComponent<BoxCollider2D>().size = new Vector2(2, 2);
						PlayerPrefs.SetString(giftNamePattern + i + "_x", this.transform.position.x + "");
						PlayerPrefs.SetString(giftNamePattern + i + "_y", this.transform.position.y + "");
					}
				}
				
		}

		if (moveFlag)
		{
			this.transform.position = new Vector3(pos.x, pos.y, this.transform.position.z);
		}
	}
}
