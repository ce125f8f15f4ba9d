/*
 * Runs one level's drag-and-drop loop and its end-of-level sequence. Each frame, Update first
 * checks the static Score to start the finish, or steps the gift/toy animation while giftAnim is
 * set. It then reads the first touch to grab an Item hit under the finger, drag it, and hand it
 * back through BaseDelay on release. Item instances decrement DragDrop.Score when they settle into
 * their slot, so Score counts the items still to place. FinishDelay clears the board, saves
 * progress and may award a gift, then waits until Update clears giftAnim before fading and asking
 * GameController for the next level.
 */
using UnityEngine;
using System.Collections;

public class DragDrop : MonoBehaviour {

	public GameObject track;

	public GameObject fade;

	public GameObject kuzucuk_house;
	public GameObject kuzucuk_gift;
	public GameObject toy;
	
	public Vector3 toy_first;
	public Vector3 toy_last;

	public Vector3 kuzucuk_first;
	public Vector3 kuzucuk_last;

	public bool toyAnim;
	public bool toyAnimHouse;
	public bool send_kuzucuk;

	GameObject CurrentItem;
	/// <summary>
	/// Static, so other components read these without a reference. DragFlag is set on touch begin
	/// and drag and cleared by BaseDelay; TouchPosition holds the world point of the last release.
	/// </summary>
	public static bool DragFlag;
	public static Vector3 TouchPosition;
	/// <summary>
	/// Start copies MaxScore into Score, so MaxScore must be set before this component starts;
	/// reaching 0 triggers FinishLevel.
	/// </summary>
	public static int Score;
	public static int MaxScore;
	public bool FinishFlag;
	public float TutorialCounter;

	public bool LastObjFlag;

	public Animation levelUpAnimation;

	/// <summary>
	/// Counts finished levels until the next gift: starting at 2, the second finish awards one,
	/// then it resets to a random 2 to 4, because the int Random.Range excludes its upper bound.
	/// </summary>
	public int gift= 2;
	public bool giftAnim;
	public bool giftAnimForward = true;
	/// <summary>
	/// consVal works as a 0/1 marker for the pause at the bottom of the gift descent; giftAnimTime
	/// holds the level time at which that pause ends.
	/// </summary>
	float giftAnimTime;
	public float consVal;
	public int giftNum;

	public string giftNamePattern;
	void Start () {

		toyAnim = false;
		toyAnimHouse = true;
		send_kuzucuk = false;
	
		TutorialCounter = 0;
		FinishFlag = false;
		Score = MaxScore;
		Debug.Log(Score);


		giftAnimTime = 0;
		consVal = 0;
	
	}

	void FinishLevel(){
		// The gift's start and end points are captured here for Update: it descends to y -5.15 and
		// the house is moved under it horizontally. toy_first is local because the toy is later
		// reparented back under kuzucuk_gift.
		kuzucuk_first = kuzucuk_gift.transform.position;
		kuzucuk_last = new Vector3(kuzucuk_gift.transform.position.x, -5.15f, kuzucuk_gift.transform.position.z);
		kuzucuk_house.transform.position = new Vector3(kuzucuk_gift.transform.position.x, kuzucuk_house.transform.position.y, kuzucuk_house.transform.position.z);
		toy_first = toy.transform.localPosition;
		toy_last = new Vector3(toy.transform.position.x, 6, toy.transform.position.z);

		// Set before the coroutine starts so the Score == 0 check in Update does not call
		// FinishLevel again on later frames.
		FinishFlag = true;
		StartCoroutine (FinishDelay ());
	}

	IEnumerator FinishDelay(){



		// The first child of every slot is removed under whichever container exists, with
		// NineObjects checked first.
		if (GameObject.Find ("NineObjects") != null) {
			for (int i = 0; i < GameObject.Find("NineObjects").transform.childCount; i++) {
				Destroy (GameObject.Find ("NineObjects").transform.GetChild (i).GetChild (0).gameObject);
			}
		} else {
			for (int i = 0; i < GameObject.Find("EightObjects").transform.childCount; i++) {
				Destroy (GameObject.Find ("EightObjects").transform.GetChild (i).GetChild (0).gameObject);
			}
		}

		int type = GameObject.Find ("GamePlay").GetComponent<GameController> ().type;
		int order = GameObject.Find ("GamePlay").GetComponent<GameController> ().gameOrder;
		// Progress is stored per game type as the next gameOrder, under the key "game_order_" plus
		// type.
		order++;
		PlayerPrefs.SetInt ("game_order_" + type, order);

		gift--;
		if(gift == 0){
			gift = Random.Range (2, 5);

			// giftRnd falls in 0 to giftNum-1. Its key is marked owned, the Gift sprite is loaded
			// from ToyRoom under the same name, and NewToy flags the award.
			int giftRnd = Random.Range(0, giftNum);
			PlayerPrefs.SetInt (giftNamePattern+giftRnd, 1);

			GameObject.Find ("Gift").transform.GetChild (0).GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("ToyRoom/" + giftNamePattern+giftRnd);
			PlayerPrefs.SetInt ("NewToy", 1);
			giftAnim = true;
		}
		// Blocks until Update finishes the gift animation; with no gift awarded giftAnim is false
		// and this passes at once.
		while(giftAnim)
			yield return null;


		levelUpAnimation = fade.GetComponent<Animation> ();
		levelUpAnimation ["fade"].speed = 1f;
		levelUpAnimation ["fade"].time = 0;
		levelUpAnimation.Play ("fade");
		Debug.Log("WAIT: " + levelUpAnimation ["fade"].length);

		GameObject ch = GameObject.Find ("AudioController");
		if (ch != null) { ch.GetComponent<AudioController> ().playSoundClip (4, 1f);}

		// The level change waits for the whole fade restarted above, plus half a second.
		yield return new WaitForSeconds (levelUpAnimation ["fade"].length + 0.5f);

		Debug.Log ("CONT");

		GameObject.Find ("GamePlay").GetComponent<GameController> ().setUpGameForNewLevel ();
	}

	/// <summary>
	/// Runs after TouchPhase.Ended. The waits push the release back by at least a frame; clearing
	/// TouchFlag and setting ControlDragFlag then lets Item's Update pull a Position 2 item back
	/// with MoveBack.
	/// </summary>
	IEnumerator BaseDelay(){
		DragFlag = false;

		yield return new WaitForSeconds(0.01f);

		yield return new WaitForSeconds(0.00f);
		
		if(CurrentItem != null){
			if(CurrentItem.GetComponent<Item> () != null){
				CurrentItem.GetComponent<Item>().TouchFlag = false;
				CurrentItem.GetComponent<Item>().ControlDragFlag = true;
				CurrentItem = null;
			}
		}
	}

	void Update () {
		// The finish check wins over the gift animation; the touch handling below still runs in
		// the same frame.
		if(Score == 0 && !FinishFlag) {
			FinishLevel ();
		} else if(giftAnim){
			if(giftAnimForward){
				// Each frame covers a fraction of the remaining distance equal to 5 times
				// deltaTime, so the gift eases in and never lands exactly.
				kuzucuk_gift.transform.position = Vector3.Lerp (kuzucuk_gift.transform.position, kuzucuk_last, Time.deltaTime * 5);
				kuzucuk_gift.transform.position = new Vector3 (kuzucuk_gift.transform.position.x, Mathf.Clamp (kuzucuk_gift.transform.position.y, kuzucuk_first.y, kuzucuk_last.y), kuzucuk_gift.transform.position.z);
					// Arrival takes two steps. The first frame within 0.1 with consVal 0 sets
					// consVal to 1, plays clip 7 and sets giftAnimTime two seconds ahead (arriving
					// at 10.3 s gives 12.3 s). Once that time passes, this branch snaps the gift,
					// detaches the toy, plays the house animation and switches to the return
					// phase.
					if (Vector3.Distance (kuzucuk_gift.transform.position, kuzucuk_last) <= 0.1f && giftAnimTime - Time.timeSinceLevelLoad <=  0 && consVal == 1) {
						kuzucuk_gift.transform.position = kuzucuk_last;
						giftAnimForward = false;
						consVal = 0;
						toy.transform.SetParent (null);
						kuzucuk_house.GetComponent<Animation> ().Play ();
				} else if (Vector3.Distance (kuzucuk_gift.transform.position, kuzucuk_last) <= 0.1f && consVal == 0) {
					consVal = 1;
					giftAnimTime = 2 + Time.timeSinceLevelLoad;
					GameObject ch = GameObject.Find ("AudioController");
					if (ch != null) { ch.GetComponent<AudioController> ().playSoundClip (7, 1);}
				}
			}
			else{
				// Return phase: the toy eases toward toy_last. On arrival it is hidden, parented
				// back under kuzucuk_gift at toy_first, and showHomeAnim starts, which sets
				// send_kuzucuk and, one second later, toyAnim.
				if(toyAnimHouse){
					toy.transform.position = Vector3.Lerp (toy.transform.position, toy_last, Time.deltaTime * 3);
				}

				if(Vector3.Distance(toy.transform.position, toy_last) <= 0.1f && toyAnimHouse ){
					toyAnimHouse = false;
					
					StartCoroutine (showHomeAnim());

					toy.GetComponent<SpriteRenderer>().enabled = false;
					toy.transform.SetParent(kuzucuk_gift.transform);
					toy.transform.localPosition = toy_first;

				}
				else if (send_kuzucuk) {
					kuzucuk_gift.transform.position = Vector3.Lerp (kuzucuk_gift.transform.position, kuzucuk_first, Time.deltaTime * 5);
					kuzucuk_gift.transform.position = new Vector3 (kuzucuk_gift.transform.position.x, Mathf.Clamp (kuzucuk_gift.transform.position.y, kuzucuk_first.y, kuzucuk_last.y), kuzucuk_gift.transform.position.z);
				}

				// The sequence ends only when the gift is back at kuzucuk_first and toyAnim is
				// set. consVal is 0 here, so giftAnimTime becomes 0. The flags are restored for
				// the next gift, and clearing giftAnim releases FinishDelay.
				if(Vector3.Distance (kuzucuk_gift.transform.position, kuzucuk_first) <= 0.1f && toyAnim) {
					giftAnim = false;
					giftAnimForward = true;
					giftAnimTime = consVal;
					kuzucuk_gift.transform.position = kuzucuk_first;
					
					toyAnimHouse = true;
					send_kuzucuk = false;
					toyAnim = false;
					toy.GetComponent<SpriteRenderer>().enabled = true;
				}
			}
			
		}


		if(Input.touchCount > 0){
			Touch touch = Input.GetTouch(0);

			if(touch.phase == TouchPhase.Began){
				DragFlag = true;
				Vector2 touchPos = Camera.main.ScreenToWorldPoint(touch.position);
				// With a zero direction, RaycastAll returns the colliders under the touch point.
				// If several Item objects are hit, each later hit releases the one before, so the
				// last in the array stays selected.
				RaycastHit2D[] hitInformation = Physics2D.RaycastAll(touchPos, Vector2.zero);
				
				for (int i = 0; i < hitInformation.Length; i++){
					if(hitInformation[i].collider.gameObject.name.Substring(0,4) == "Item"){
						Debug.Log(hitInformation[i].collider.gameObject.name);
						
						if(CurrentItem != null){
							
							if(CurrentItem.GetComponent<Item> () != null){
								CurrentItem.GetComponent<Item>().TouchFlag = false;
								CurrentItem.GetComponent<Item>().ControlDragFlag = true;
								CurrentItem = null;
							}
						}
						
						CurrentItem = hitInformation[i].collider.gameObject;
						Debug.Log(CurrentItem.gameObject);
						
						if(CurrentItem.gameObject.GetComponent<Item>() != null){
							// Position 3 marks an item already sent to its slot, which can't be
							// grabbed. Any other item becomes Position 2, which Item's Update uses
							// to send it back when not held.
							if(CurrentItem.gameObject.GetComponent<Item>().Position != 3){
								
								GameObject ch = GameObject.Find ("AudioController");
								if (ch != null) { ch.GetComponent<AudioController> ().playSoundClip (15, 1f);}
								
								CurrentItem.gameObject.GetComponent<Item>().Position = 2;
							}
						}
					
					}
				}
				
			} else if(touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary){
				
				if(CurrentItem != null){
					if(CurrentItem.gameObject.GetComponent<Item>() != null){
						if(CurrentItem.gameObject.GetComponent<Item>().Position != 3){
							
							// While held, the collider shrinks, swinging stops, sortingOrder 20
							// draws it above the rest and it follows the finger at z -1. TouchFlag
							// keeps Item's Update from pulling it back.
							CurrentItem.GetComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.5f);
							
							CurrentItem.transform.GetChild(0).gameObject.SetActive(true);
							DragFlag = true;
							CurrentItem.GetComponent<Item>().TouchFlag = true;
							
							Vector3 curPos = new Vector3();
							
							CurrentItem.gameObject.GetComponent<ObjectAnimations>().objectSwing = false;
							CurrentItem.gameObject.GetComponent<SpriteRenderer>().sortingOrder = 20;
							curPos = Camera.main.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, 0));
							CurrentItem.transform.position = new Vector3(curPos.x, curPos.y, -1);
						}
					}
				}
			} else if(touch.phase == TouchPhase.Ended){
				if(CurrentItem != null){
					
					TouchPosition = Camera.main.ScreenToWorldPoint (new Vector3(touch.position.x, touch.position.y, 0));
					StartCoroutine(BaseDelay());

				}
			}
		} else{

			// After the first hint at 7 s the counter restarts from -5, so later hints come 12 s
			// apart, cycling RandomItemNum through 1, 2 and 3.
			if (Score == MaxScore) { // when start level start,touchCount = 0 and every 7 seconds tutorial scene is actived.
				TutorialCounter += Time.deltaTime;
				if((int)TutorialCounter != 0 && (int)TutorialCounter %7 == 0){
					GameObject.Find("TutorialOrigin").GetComponent<Tutorial>().enabled = true;
					if(Tutorial.RandomItemNum < 3)
						Tutorial.RandomItemNum++;
					else
						Tutorial.RandomItemNum = 1;
					Tutorial.TutorialFlag = true;
					TutorialCounter = -5;
				}
				
			} else if (Score < MaxScore && Score > 1) {
				TutorialCounter = 0;
			} else if (Score == 1){
				// With one item left, the hint fires once after 7 s without touch; LastObjFlag
				// then stops the counter, which was reset to 0.
				if(!LastObjFlag)
					TutorialCounter += Time.deltaTime;
				if((int)TutorialCounter != 0 && (int)TutorialCounter %7 == 0){
					GameObject.Find("TutorialOrigin").GetComponent<Tutorial>().enabled = true;
					GameObject.Find("TutorialOrigin").GetComponent<Tutorial>().FindLastGameObjects();
					LastObjFlag = true;
					TutorialCounter = 0;
				}
			}

		}
	}

	/// <summary>
	/// Puts the spark effect at the house and sets send_kuzucuk so Update starts returning the
	/// gift. One second later it sets toyAnim, allowing the sequence to end, and makes the house
	/// sprite fully transparent.
	/// </summary>
	public IEnumerator showHomeAnim(){

		//show spark at kuzucuk_house
		GameObject sparkAnim = GameObject.Find ("EffectScript");
		sparkAnim.GetComponent<ParticleScript>().positionX = kuzucuk_house.transform.position.x;
		sparkAnim.GetComponent<ParticleScript>().positionY = kuzucuk_house.transform.position.y;
		transform.localRotation = Quaternion.Euler(0, 0, 0);
		sparkAnim.GetComponent<ParticleScript>().transformObjectWithName("ToyEffect");


		send_kuzucuk = true;
		yield return new WaitForSeconds(1f);
		toyAnim = true;
		Color c = kuzucuk_house.GetComponent<SpriteRenderer>().color;
		kuzucuk_house.GetComponent<SpriteRenderer>().color = new Color(c.r,c.g, c.b, 0);
	}
}
