/*
 * Moves one draggable piece according to Position. DragDrop sets Position to 2 when it is touched;
 * while it is not held (TouchFlag false) or BackFlag is set, MoveBack eases it back to
 * FirstX/FirstY. At Position 3 with TrueSlotFlag set, MoveTrueSlot eases it into TrueSlot and, on
 * arrival, decrements DragDrop.Score, which drives that class's level finish. Start sets Position
 * to 1.
 */
using UnityEngine;

public class Item : MonoBehaviour {

	public string Properity;
	public string imageName;
	
	public float FirstX;
	public float FirstY;

	public bool TouchFlag;
	
	
	public int Position;
	public bool ControlDragFlag;
	public bool BackFlag;

	public bool TrueSlotFlag;
	public Vector3 TrueSlot;
	
	//effect anim script
	public GameObject sparkAnim;

	public AudioClip trueClip;
	
	/// <summary>
	/// Each call moves the item 5 times deltaTime of the remaining way (10% at 0.02 s frames).
	/// Arrival within 0.1 on both axes happens once, because TrueSlotFlag is cleared. It disables
	/// the collider so the item can't be grabbed again, counts it off Score and starts the
	/// spin-shrink-fade in ObjectAnimations.
	/// </summary>
	public void MoveTrueSlot(){
		float moveToX = TrueSlot.x;
		float moveToY = TrueSlot.y;
		gameObject.transform.position = Vector3.Lerp(gameObject.transform.position, new Vector3(moveToX, moveToY, 0), Time.deltaTime * 5);
		
		if(Mathf.Abs(gameObject.transform.position.x - moveToX) <= 0.1f){
			if(Mathf.Abs(gameObject.transform.position.y - moveToY) <= 0.1f){

				GameObject ch = GameObject.Find ("AudioController");
				if (ch != null) { ch.GetComponent<AudioController> ().playSoundClip (2, 1f);}

				TrueSlotFlag = false;
				gameObject.transform.position = TrueSlot;
				
				gameObject.transform.GetChild(0).gameObject.SetActive(false);
				gameObject.transform.gameObject.GetComponent<BoxCollider2D>().enabled = false;
				DragDrop.Score--;
				gameObject.GetComponent<ObjectAnimations>().turn_smaller_changeAlpha = true;

				sparkAnim.GetComponent<ParticleScript>().positionX = moveToX;
				sparkAnim.GetComponent<ParticleScript>().positionY = moveToY;
				transform.localRotation = Quaternion.Euler(0, 0, 0);
				sparkAnim.GetComponent<ParticleScript>().transformObject();
			}
		}
		
	}
	
	void MoveBack(){
		
		gameObject.transform.position = Vector3.Lerp(gameObject.transform.position, new Vector3(FirstX, FirstY, 0), Time.deltaTime * 5);
		
		if(Mathf.Abs(FirstX - gameObject.transform.position.x) <= 0.1f && Mathf.Abs(FirstY - gameObject.transform.position.y) <= 0.1f){
				// x and y are kept where the easing stopped; only z returns to 0 from the drag
				// depth of -1.
				gameObject.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, 0);
				gameObject.GetComponent<SpriteRenderer>().sortingOrder = 2;
				gameObject.GetComponent<ObjectAnimations>().objectSwing = true;
				BackFlag = false;
				
				// The collider is replaced to undo the 0.5 size set by DragDrop during the drag;
				// items whose Properity is "s" get a 5 by 5 box.
				Destroy(GetComponent<BoxCollider2D>());
				if(Properity.Equals("s")){
					gameObject.AddComponent<BoxCollider2D>().size = new Vector2(5, 5);
				} else {
					gameObject.AddComponent<BoxCollider2D>();
				}
				
				gameObject.transform.GetChild(0).gameObject.SetActive(false);
				gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().color = new Color32(12, 12, 12, 128);
		} else if(Mathf.Abs(FirstX - gameObject.transform.position.x) <= 0.5f){
			if(Mathf.Abs(FirstY - gameObject.transform.position.y) <= 0.5f){
				Color alpha =  gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().color;
				Debug.Log("Alpha:" + alpha.a);
				gameObject.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().color = new Color(alpha.r, alpha.g, alpha.b, alpha.a - 0.05f);
			}
		}
	}
	
	void Awake(){
		FirstX = gameObject.transform.position.x;
		FirstY = gameObject.transform.position.y;
	}

	/// <summary>
	/// Re-captures the return point from the current position, as Awake does when the object is
	/// created.
	/// </summary>
	public void setPositions(){
		FirstX = gameObject.transform.position.x;
		FirstY = gameObject.transform.position.y;
	}
	
	void Start () {
		Position = 1;
		TouchFlag = false;
		BackFlag = false;
		TrueSlotFlag = false;
		ControlDragFlag = false;
	
		sparkAnim = GameObject.Find("EffectScript");
		
	}
	
	void BackDistance(){
			ControlDragFlag = false;
		
	}

	void Update () {
		if(ControlDragFlag){
			BackDistance();
		}
		
		if(Position == 2){
			if(BackFlag || !TouchFlag){
				MoveBack();
			}
		}
		
		if(Position == 3){
			if(TrueSlotFlag){
				MoveTrueSlot();
			}
		}
		
		
	}
}
