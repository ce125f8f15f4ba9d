/*
 * Starts a puzzle round for the game type saved in PlayerPrefs and resets the scene between
 * levels. Start stops the music, reads "game_type", loads or creates the per-type
 * "game_order_<type>" key and hands off to createGame, which picks one of three GamePlay classes
 * and a resource path. setUpGameForNewLevel restores the value list, re-reads the order, returns
 * both item sets to their starting layout, clears effects and tutorial children, then calls
 * createGame again. The value list, item groups and holders reach the GamePlay classes only
 * through createGame's arguments.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameController : MonoBehaviour {



	public GameObject track;

	public string xmlPath;
	public int type;
	public int gameOrder;

	public GameObject nineObjects, eightObjects;
	public GameObject nineObjectsHolder, eightObjectsHolder;

	/// <summary>
	/// Recreated in setUpGameForNewLevel so each level starts again from the full 1 to 9 list.
	/// </summary>
	List<int> myItemValues = new List<int>(){1, 2, 3, 4, 5, 6, 7, 8, 9}; 
	/// <summary>
	/// Local start positions for the eight-item set, where entry i belongs to child i.
	/// </summary>
	List<Vector3> positionsEight = new List<Vector3> (){
		new Vector3 (-7.2f, -0.48f, 0.0f),
		new Vector3 (-4.0f, 5.74f, 0.0f),
		new Vector3 (-0.1f, 3.96f, 0.0f),
		new Vector3 (4.32f, 5.51f, 0.0f),
		new Vector3 (8.57f, 4.6f, 0.0f),
		new Vector3 (-2.85f, 0.97f, 0.0f),
		new Vector3 (1.19f, 0.17f, 0.0f),
		new Vector3 (5.77f, 0.79f, 0.0f)
	};

	/// <summary>
	/// Start positions for the nine-item set; entries 1 to 4 match the eight-item set.
	/// </summary>
	List<Vector3> positionsNine = new List<Vector3> (){
		new Vector3 (-8.55f, -0.48f, 0.0f),
		new Vector3 (-4.0f, 5.74f, 0.0f),
		new Vector3 (-0.1f, 3.96f, 0.0f),
		new Vector3 (4.32f, 5.51f, 0.0f),
		new Vector3 (8.57f, 4.6f, 0.0f),
		new Vector3 (-4.56f, 0.97f, 0.0f),
		new Vector3 (-0.52f, 0.17f, 0.0f),
		new Vector3 (4.06f, 0.79f, 0.0f),
		new Vector3 (8.52f, -0.44f, 0.0f)
	};

	// Use this for initialization
	void Start () {
		GameObject.Find ("AudioController").GetComponent<AudioController> ().stopMusicClip ();

		// GetInt returns 0 when the key is missing, and createGame builds nothing for type 0.
		type = PlayerPrefs.GetInt ("game_type");

		// The first play of a type stores order 1, so setUpGameForNewLevel can read it back later.
		if (!PlayerPrefs.HasKey ("game_order_" + (type))) {
			gameOrder = 1;
			PlayerPrefs.SetInt ("game_order_" + (type), gameOrder);
		} else {
			gameOrder = PlayerPrefs.GetInt ("game_order_" + (type));
		}

		this.createGame(type, gameOrder);
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	/// <summary>
	/// Types 1 and 2 share the "objects" path and type 3 uses "shapeObjects"; any other type does
	/// nothing. Each call creates a new GamePlay instance.
	/// </summary>
	public void createGame(int gameType, int gameOrder){
		
		if (gameType == 1) {
			
			GamePlay1 gp1 = new GamePlay1 ();

			xmlPath = "ShapeObjects/objects";
			gp1.createGame (xmlPath, gameOrder, myItemValues, nineObjects, eightObjects, nineObjectsHolder, eightObjectsHolder);

		} else if (gameType == 2) {
			
			GamePlay2 gp2 = new GamePlay2 ();

			xmlPath = "ShapeObjects/objects";
			gp2.createGame (xmlPath, gameOrder, myItemValues, nineObjects, eightObjects, nineObjectsHolder, eightObjectsHolder);

		} else if (gameType == 3) {
			
			GamePlay3 gp3 = new GamePlay3 ();

			xmlPath = "ShapeObjects/shapeObjects";
			gp3.createGame (xmlPath, gameOrder, myItemValues, nineObjects, eightObjects, nineObjectsHolder, eightObjectsHolder);


		}

	}

	public void setUpGameForNewLevel(){

		myItemValues = new List<int>(){1, 2, 3, 4, 5, 6, 7, 8, 9}; 
		// Read from PlayerPrefs instead of the field, so the next level uses the last order stored
		// for this type.
		gameOrder = PlayerPrefs.GetInt ("game_order_" + (type));
		Debug.Log (gameOrder);

		nineObjects.SetActive (false);
		eightObjects.SetActive (false);


		// Indices 0 to 7 reset the matching child in both sets; index 8 resets only the ninth
		// child of the nine-item set.
		for (int i = 0; i < 9; i++) {
			
			if (i < 8) {

				eightObjects.transform.GetChild (i).transform.localPosition = new Vector3 (positionsEight [i].x, positionsEight [i].y, 0.0f);
				eightObjects.transform.GetChild (i).transform.localRotation = Quaternion.Euler (0, 0, 0);
				// Restores the names Item1 to Item9, which are the index plus one.
				eightObjects.transform.GetChild (i).gameObject.name = "Item" + (i + 1);
				eightObjects.transform.GetChild(i).GetComponent<SpriteRenderer> ().enabled = true;
				eightObjects.transform.GetChild (i).GetComponent<SpriteRenderer> ().sortingOrder = 2;
				eightObjects.transform.GetChild (i).GetComponent<Item>().Position = 1;
				eightObjects.transform.GetChild (i).GetComponent<Item> ().TouchFlag = false;

				// Destroy is deferred until the end of the frame, so the collider still exists
				// while createGame runs at the end of this method.
				Destroy (eightObjects.transform.GetChild (i).GetComponent<BoxCollider2D> ());



  				nineObjects.transform.GetChild (i).transform.localPosition = new Vector3 (positionsNine [i].x, positionsNine [i].y, 0.0f);
				nineObjects.transform.GetChild (i).transform.localRotation = Quaternion.Euler (0, 0, 0);
				nineObjects.transform.GetChild (i).gameObject.name = "Item" + (i + 1);
				nineObjects.transform.GetChild(i).GetComponent<SpriteRenderer> ().enabled = true;
				nineObjects.transform.GetChild (i).GetComponent<SpriteRenderer> ().sortingOrder = 2;
				nineObjects.transform.GetChild (i).GetComponent<Item>().Position = 1;
				nineObjects.transform.GetChild (i).GetComponent<Item> ().TouchFlag = false;

				Destroy (nineObjects.transform.GetChild (i).GetComponent<BoxCollider2D> ());



			} else {
				nineObjects.transform.GetChild (i).transform.localPosition = new Vector3 (positionsNine [i].x, positionsNine [i].y, 0.0f);
				nineObjects.transform.GetChild (i).transform.localRotation = Quaternion.Euler (0, 0, 0);
				nineObjects.transform.GetChild (i).gameObject.name = "Item" + (i + 1);
				nineObjects.transform.GetChild(i).GetComponent<SpriteRenderer> ().enabled = true;
				nineObjects.transform.GetChild (i).GetComponent<SpriteRenderer> ().sortingOrder = 2;
				nineObjects.transform.GetChild (i).GetComponent<Item>().Position = 1;
				nineObjects.transform.GetChild (i).GetComponent<Item> ().TouchFlag = false;

				Destroy (nineObjects.transform.GetChild (i).GetComponent<BoxCollider2D> ());
			}
		}

		nineObjectsHolder.SetActive (false);
		eightObjectsHolder.SetActive (false);



		// Removes the effect objects named Particle0 to Particle7.
		for (int i = 0; i < 8; i++){
			GameObject particle = GameObject.Find ("Particle" + i);
			Destroy (particle);
		}

		GameObject toyEffect = GameObject.Find ("ToyEffect");
		Destroy (toyEffect);

		// Resets the i field on ParticleScript along with the effect objects destroyed above.
		GameObject.Find ("EffectScript").GetComponent<ParticleScript> ().i = 0;


		//Destroying all the tutorial items on the scene
		GameObject tutorialObj = GameObject.Find("TutorialOrigin");
		tutorialObj.GetComponent<Tutorial> ().enabled = false;
		// Starts at index 1, so the first child of TutorialOrigin is kept and every later child is
		// destroyed.
		for (int i = 1; i < tutorialObj.transform.childCount; i++) {
			Destroy (tutorialObj.transform.GetChild (i).gameObject);
		}

		// Rebuilds the game with the same type and the order just read back.
		this.createGame (type, gameOrder);
	}
}
