/*
 * Plays sprite effects selected by boolean flags. Update checks them in a fixed order and runs
 * only the first true one, so objectSwing blocks every later effect. DragDrop turns swing off
 * while dragging, Item turns it back on after MoveBack, and Item's slot arrival sets
 * turn_smaller_changeAlpha. Start and RestartAnim record the starting alpha, the rotation baseline
 * and a direction sign. The effects then rotate, scale or fade by fixed per-frame steps, and most
 * end by destroying the object. turn_smaller_changeAlpha instead hides it and disables this
 * component.
 */
using UnityEngine;

public class ObjectAnimations : MonoBehaviour {

	public bool objectSwing;

	public bool forward;
	/// <summary>
	/// Holds the quaternion's z component, not degrees. Near zero rotation the swing limit of 0.025
	/// is about 2.9 degrees either side.
	/// </summary>
	public float angle;
	/// <summary>
	/// Direction sign for the swing: -1 when the starting local z angle is above 180 degrees.
	/// </summary>
	public int constant;

	public bool changeAlpha;
	float alphaColor;

	public float turnSmallerScalar = 0.02f;
	public bool turn_smaller;

	public float turnSpeedScalar = 5;
	public bool turn;

	public float smallerSpeedScalar = 0.02f;
	public float smallerSize = 0.5f;
	public bool smaller;

	public float biggerSpeedScalar = 0.02f;
	public bool bigger;


	public float smallerChangeAlphaScalar = 0.02f;
	public bool smaller_changeAlpha;

	public float biggerChangeAlphaScalar = 0.02f;
	public bool bigger_changeAlpha;

	public float turnSmallerChangeAlphaScalar = 0.02f;
	public bool turn_smaller_changeAlpha;

	public float delta = 1.5f;
	public float speed = 2.0F;
	private Vector3 startPos;


	// Use this for initialization
	void Start () {
		forward = true;
		
		if(GetComponent<SpriteRenderer>() != null){
			alphaColor = GetComponent<SpriteRenderer>().color.a;
		}
		angle = transform.rotation.z;
		
		if(transform.localEulerAngles.z > 180)
			constant = -1;
		else
			constant = 1;

		startPos = transform.position;
	}

	/// <summary>
	/// Puts alpha back to 1 and records the baseline again, so a hidden object can be animated
	/// again.
	/// </summary>
	public void RestartAnim(){
		GetComponent<SpriteRenderer> ().color = 
			new Color (GetComponent<SpriteRenderer> ().color.r, 
			           GetComponent<SpriteRenderer> ().color.g, 
			           GetComponent<SpriteRenderer> ().color.b, 
			           1);

		turn_smaller_changeAlpha = false;

		forward = true;
		
		if(GetComponent<SpriteRenderer>() != null){
			alphaColor = GetComponent<SpriteRenderer>().color.a;
		}
		angle = transform.rotation.z;
		
		if(transform.localEulerAngles.z > 180)
			constant = -1;
		else
			constant = 1;
		
		startPos = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(objectSwing){
			if(forward){
				// Rotates 7.5 degrees per second in one direction until the quaternion z passes
				// angle + 0.025, then back until it falls below angle - 0.025.
				if(transform.rotation.z <= angle + 0.025f){
					transform.Rotate(new Vector3(0, 0, constant*7.5f*Time.deltaTime));
				} else{
					forward = false;
				}
			} else{
				if(transform.rotation.z >= angle - 0.025f){
					transform.Rotate(new Vector3(0, 0, constant*-7.5f*Time.deltaTime));
				} else{
					forward = true;
				}
			}
		
		} else if(changeAlpha){
			if(alphaColor >= 0){
				alphaColor -= Time.deltaTime;
				
				GetComponent<SpriteRenderer>().color = new Color(GetComponent<SpriteRenderer>().color.r, GetComponent<SpriteRenderer>().color.g, GetComponent<SpriteRenderer>().color.b, alphaColor);
			}
		
		} else if(turn_smaller){
			// Turns 5 degrees and shrinks by turnSmallerScalar each frame; from scale 1 at 0.02
			// that is about 50 frames before the scale goes negative and the object is destroyed.
			transform.Rotate(new Vector3(0, 0, 5));
			if(transform.localScale.x >= 0){
				transform.localScale -= new Vector3(turnSmallerScalar, turnSmallerScalar, turnSmallerScalar);
			} else {
				Destroy(gameObject);
			}

		} else if(turn){
			transform.Rotate(new Vector3(0, 0, turnSpeedScalar));

		} else if(smaller){
			// Shrinks until the x scale drops below smallerSize, then destroys the object.
			if(transform.localScale.x >= smallerSize){
				if(transform.localScale.x >= 0){
					transform.localScale -= new Vector3(smallerSpeedScalar, smallerSpeedScalar, smallerSpeedScalar);
				} else {
					Destroy(gameObject);
				}
			} else {
				Destroy(gameObject);
			}

		} else if(bigger){
			// Grows until the next step would reach 1, then pins the scale at exactly 1.
			if(transform.localScale.x + new Vector3(biggerSpeedScalar, biggerSpeedScalar, biggerSpeedScalar).x < 1){
				transform.localScale += new Vector3(biggerSpeedScalar, biggerSpeedScalar, biggerSpeedScalar);
			} else {
				transform.localScale = new Vector3 (1, 1, 1);
			}

		} else if(smaller_changeAlpha){
			if(alphaColor >= 0){
				// Fades and shrinks together; the object is destroyed once alpha goes negative or
				// the scale falls below 0.2.
				if(transform.localScale.x >= 0.2f){
					alphaColor -= smallerChangeAlphaScalar;
					GetComponent<SpriteRenderer>().color = new Color(GetComponent<SpriteRenderer>().color.r, GetComponent<SpriteRenderer>().color.g, GetComponent<SpriteRenderer>().color.b, alphaColor);
					transform.localScale -= new Vector3(smallerChangeAlphaScalar, smallerChangeAlphaScalar, smallerChangeAlphaScalar);
				} else {
					Destroy(gameObject);
				}
			} else {
				Destroy(gameObject);
			}
		} else if(bigger_changeAlpha){
			// Fades in and grows until alpha passes 1 or the scale passes 1; the object is never
			// destroyed here.
			if(alphaColor <= 1){
				if(transform.localScale.x <= 1){
					alphaColor += biggerChangeAlphaScalar;
					GetComponent<SpriteRenderer>().color = new Color(GetComponent<SpriteRenderer>().color.r, GetComponent<SpriteRenderer>().color.g, GetComponent<SpriteRenderer>().color.b, alphaColor);
					if(transform.localScale.x + new Vector3(biggerChangeAlphaScalar, biggerChangeAlphaScalar, biggerChangeAlphaScalar).x < 1){
						transform.localScale += new Vector3(biggerChangeAlphaScalar, biggerChangeAlphaScalar, biggerChangeAlphaScalar);
					} else {
						transform.localScale = new Vector3 (1, 1, 1);
					}
				}
			}

		} else if(turn_smaller_changeAlpha){
			transform.Rotate(new Vector3(0, 0, 5));
			// From alpha and scale 1 at 0.02 per frame this runs about 50 frames. It then restores
			// scale and alpha but hides the sprite and disables this component, so a placed item
			// stays in the scene, invisible.
			if(transform.localScale.x >= 0 && alphaColor >= 0){
				alphaColor -= turnSmallerChangeAlphaScalar;
				GetComponent<SpriteRenderer>().color = new Color(GetComponent<SpriteRenderer>().color.r, GetComponent<SpriteRenderer>().color.g, GetComponent<SpriteRenderer>().color.b, alphaColor);
				transform.localScale -= new Vector3(turnSmallerChangeAlphaScalar, turnSmallerChangeAlphaScalar, turnSmallerChangeAlphaScalar);
			} else {
				gameObject.transform.localScale = new Vector3(1f,1f,1f);
				turn_smaller_changeAlpha = false;
				GetComponent<SpriteRenderer>().color = new Color(GetComponent<SpriteRenderer>().color.r, GetComponent<SpriteRenderer>().color.g, GetComponent<SpriteRenderer>().color.b, 1);
				gameObject.GetComponent<SpriteRenderer>().enabled = false;
				gameObject.GetComponent<ObjectAnimations>().enabled = false;
			}

		}



	}
}
