/*
 * Judges items resting in a slot while no drag is in progress. An Item whose Properity equals the
 * slot's is locked by setting its Position to 3. Any other item is flagged to go back and triggers
 * a sound.
 */
using UnityEngine;
using System.Collections;

public class Slot : MonoBehaviour {

	public string Properity;
	private string ItemProperity;

	void Start () {
	
	}

	void OnTriggerEnter2D(Collider2D other){
		Debug.Log ("ENTER");
		// Prefixing "_" makes the "Item" check fail for that object, which keeps it from being
		// handled again until Invoker strips the prefix a second later.
		if (DragDrop.DragFlag == false && other.name.Substring (0, 4) == "Item") {
			other.name = "_" + other.name;
			StartCoroutine(Invoker(other.gameObject));
		}
	}

	void OnTriggerExit2D(Collider2D other){
        Debug.Log ("EXIT");
		if (DragDrop.DragFlag == false && other.name.Substring (0, 4) == "Item") {
			other.name = "_" + other.name;
			StartCoroutine(Invoker(other.gameObject));
		}
	}

	IEnumerator Invoker(GameObject other){
		yield return new WaitForSeconds (1);
		// Removes every underscore in the name, not only the prefix; the names ItemCreator gives
		// contain none.
		other.name = other.name.Replace ("_", string.Empty);
	}

	void OnTriggerStay2D(Collider2D other){
		// Position 3 marks an item already placed, so a locked item is skipped on every later
		// physics step.
		if (DragDrop.DragFlag == false && other.gameObject.GetComponent<Item>() != null && other.gameObject.GetComponent<Item>().Position != 3) {
			if (other.gameObject.name.Substring (0, 4) == "Item") {
				ItemProperity = other.gameObject.GetComponent<Item> ().Properity;
				if (Properity == ItemProperity) {
					other.gameObject.GetComponent<Item> ().Position = 3;
					other.gameObject.GetComponent<Item> ().BackFlag = false;
					other.gameObject.GetComponent<Item> ().TrueSlotFlag = true;
				} else {
					GameObject audioController = GameObject.Find("AudioController");
					if(audioController != null){
						audioController.GetComponent<AudioController>().playSoundClip(3, 1.0f);
					}
					if (other.name.Substring (0, 4) == "Item") {
						Debug.Log("BLOCK");
						other.name = "_" + other.name;
						StartCoroutine(Invoker(other.gameObject));
					}
					other.gameObject.GetComponent<Item> ().BackFlag = true;
					other.gameObject.GetComponent<Item> ().TrueSlotFlag = false;
				}
			}else{
				other.gameObject.GetComponent<Item> ().BackFlag = true;
				other.gameObject.GetComponent<Item> ().TrueSlotFlag = false;
			}
		}
	}
}
