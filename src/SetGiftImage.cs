using UnityEngine;

/// <summary>
/// Places this sprite at the screen's bottom-right corner, inset by half its width and half its
/// height below the bottom edge, out of sight until the reward raises it.
/// </summary>
public class SetGiftImage : MonoBehaviour {

	private float screen_width;
	private float screen_height;

	// Use this for initialization
	void Start () {
		screen_width = Screen.width;
		screen_height = Screen.height;
		setImage();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void setImage()
	{
		Camera cam = Camera.main;
		Vector3 p = cam.ScreenToWorldPoint(new Vector3(screen_width, screen_height, cam.nearClipPlane));
		
		
			// The y is negated, which mirrors the top edge to the bottom only when the camera is
			// centred on the world origin.
			this.transform.position = new Vector3(
			1 * p.x - this.GetComponent<Renderer>().bounds.size.x/2 ,
			-1 *  p.y - this.GetComponent<Renderer>().bounds.size.y /  2, p.z);
		
	}
}
