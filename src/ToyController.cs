/*
 * Sets up the toy room from saved PlayerPrefs and toggles the "refr" object on click. Each gift
 * keyed by giftNamePattern + index has state 0 (not won), 1 (won, shown and draggable) or 2
 * (stored in a holder, hidden, with its "_yer" marker shown instead). Start restores the "refr"
 * sprite and marker visibility, writes the drop positions Holders reads, restores saved positions
 * of state-1 gifts and initializes missing states. Update flips "ref" between open and closed;
 * when closed, only the markers of the three "lib" gifts stay visible.
 */
using UnityEngine;

public class ToyController : MonoBehaviour {

	private GoogleAnalyticsV3 googleAnalytics;

	public string [] holdItemsRef = { "a_toy_6" , "a_toy_13" , "a_toy_21" , "a_toy_32" , "a_toy_33" , "a_toy_34" , "a_toy_35" , "a_toy_36" };
	public string [] holdItemsLib = { "a_toy_14" , "a_toy_15" , "a_toy_16" };

	public string giftNamePattern;
	public int giftNum;

	// Use this for initialization
	void Start () {

		// Clears the flag that makes MainMenu play the "isima" animation.
		PlayerPrefs.SetInt("NewToy", 0);
		{
			// Any value other than "ref_open", including an absent key, takes the closed branch.
			if (PlayerPrefs.GetString("ref").Equals("ref_open"))
			{
				GameObject.Find("refr").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ToyRoom/ref_open");
				
				for (int i = 0; i < giftNum; i++)
				{
					if (PlayerPrefs.GetInt(giftNamePattern + i) == 2)
					{
						GameObject.Find(giftNamePattern + i + "_yer").GetComponent<SpriteRenderer>().enabled = true;
					}
				}
			}
			else
			{
				GameObject.Find("refr").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ToyRoom/ref_close");

				for (int i = 0; i < giftNum; i++)
				{
					if (PlayerPrefs.GetInt(giftNamePattern + i) == 2)
					{
						// Indexes holdItemsLib directly, so the list needs at least three entries.
						if((giftNamePattern + i).Equals(holdItemsLib[0]) || (giftNamePattern + i).Equals(holdItemsLib[1]) || (giftNamePattern + i).Equals(holdItemsLib[2]))
						{
							GameObject.Find(giftNamePattern + i + "_yer").GetComponent<SpriteRenderer>().enabled = true;
						}
						else
						{
							GameObject.Find(giftNamePattern + i + "_yer").GetComponent<SpriteRenderer>().enabled = false;
						}
					}
				}
			}
		}
		
		GameObject.Find("AudioController").GetComponent<AudioController>().stopMusicClip();

		googleAnalytics = GameObject.Find("GAv3").GetComponent<GoogleAnalyticsV3>();
		googleAnalytics.LogScreen("Toy Room");

		for (int i = 0; i < giftNum; i++)
		{
			// Every gift gets the controller's own position as its drop position, which is where
			// Holders moves an absorbed toy.
			PlayerPrefs.SetString(giftNamePattern + i + "_f_x", this.transform.position.x + "");
			PlayerPrefs.SetString(giftNamePattern + i + "_f_y", this.transform.position.y + "");

			// A state not yet written reads as 0 here, so neither branch runs until the loop below
			// has set it.
			if (PlayerPrefs.HasKey(giftNamePattern + i + "_x") && PlayerPrefs.GetInt(giftNamePattern + i) == 1)
			{
				GameObject.Find(giftNamePattern + i).transform.position = new Vector3(float.Parse(PlayerPrefs.GetString(giftNamePattern + i + "_x")),
					float.Parse(PlayerPrefs.GetString(giftNamePattern + i + "_y")), 0);
			}
			else if (PlayerPrefs.GetInt(giftNamePattern + i) == 2)
			{
				// Stored gifts no longer keep a room position.
				PlayerPrefs.DeleteKey(giftNamePattern + i + "_x");
				PlayerPrefs.DeleteKey(giftNamePattern + i + "_y");
				GameObject.Find(giftNamePattern + i).GetComponent<SpriteRenderer>().enabled = false;
				GameObject.Find(giftNamePattern + i).GetComponent<BoxCollider2D>().enabled = false;
			}
		}

		for (int i = 0; i < giftNum; i++)
		{
			if (!PlayerPrefs.HasKey(giftNamePattern + i))
			{
				PlayerPrefs.SetInt(giftNamePattern + i, 0);

			}
			else if (PlayerPrefs.GetInt(giftNamePattern + i) == 1)
			{
				Debug.Log("WON: " + giftNamePattern + i);
				GameObject.Find(giftNamePattern + i).GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find(giftNamePattern + i).GetComponent<BoxCollider2D>().enabled = true;
			}
			else if (PlayerPrefs.GetInt(giftNamePattern + i) == 0)
			{
				Debug.Log("NOT WON YET: " + giftNamePattern + i);

			}

		}



	}

	
	// Update is called once per frame
	void Update () {

		if (Input.GetMouseButtonDown(0))
		{
			Vector3 pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			RaycastHit2D[] hits = Physics2D.RaycastAll(pos, Vector2.zero);

			for (int i = 0; i < hits.Length; i++)
			{
				if (hits[i].collider.gameObject.name.Equals("refr"))
				{
					// With no "ref" key, the first click only writes "ref_close" and changes no
					// sprite; the next click opens.
					if (PlayerPrefs.HasKey("ref"))
					{


						if (PlayerPrefs.GetString("ref").Equals("ref_open"))
						{
							// Closing keeps the markers of "lib" gifts visible and hides the rest,
							// as Start does.
							PlayerPrefs.SetString("ref", "ref_close");
							hits[i].collider.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ToyRoom/ref_close");

							for (int k = 0; k < giftNum; k++)
							{
								if (PlayerPrefs.GetInt(giftNamePattern + k) == 2)
								{
									if((giftNamePattern + k).Equals(holdItemsLib[0]) || (giftNamePattern + k).Equals(holdItemsLib[1]) || (giftNamePattern + k).Equals(holdItemsLib[2]))
									{
										GameObject.Find(giftNamePattern + k + "_yer").GetComponent<SpriteRenderer>().enabled = true;
									}
									else
									{
										GameObject.Find(giftNamePattern + k + "_yer").GetComponent<SpriteRenderer>().enabled = false;
									}
								}
							}
						}
						else
						{
							PlayerPrefs.SetString("ref", "ref_open");
							hits[i].collider.gameObject.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("ToyRoom/ref_open");

							for (int k = 0; k < giftNum; k++)
							{
								if (PlayerPrefs.GetInt(giftNamePattern + k) == 2)
								{
									GameObject.Find(giftNamePattern + k + "_yer").GetComponent<SpriteRenderer>().enabled = true;
								}
							}
						}
					}
					else
					{
						PlayerPrefs.SetString("ref", "ref_close");
					}
				}
				
			}
		}
	}

}
