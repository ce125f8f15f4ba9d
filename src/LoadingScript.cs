/*
 * Shows a loading overlay when setActive is called, then fills the button image from 0 to 1 over
 * treshold seconds. MainMenu calls setActive and waits the same treshold before loading the next
 * scene.
 */
using UnityEngine.UI;
using UnityEngine;

public class LoadingScript : MonoBehaviour {
	public bool isActive;
	public float time;
	public float treshold;
	public Button btn;
	public Image outImg;
	public Image bgImg;
	// Use this for initialization
	void Start () {
		treshold = 1.0f;
		isActive = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (isActive)
		{
			if (btn.GetComponent<Image>().fillAmount < 1.0f)
			{
				// For example, with treshold 1 and 0.4 s elapsed since setActive, the fill is 0.4.
				btn.GetComponent<Image>().fillAmount = (Time.timeSinceLevelLoad - time) / treshold;
			}
		}
	}

	public void setActive()
	{
		time = Time.timeSinceLevelLoad;
		isActive = true;
		bgImg.enabled = true;
		outImg.enabled = true;
		btn.gameObject.SetActive(true);
	}
}
