/*
 * Implements a press-and-hold gate. While the drag handlers report activity, a counter rises from
 * 0.2 and loads scene 3 once its integer part reaches 2; the slider image shows counter / 2. After
 * release the counter drains, at a third of the speed below 0.2, and the "Hold" text hides once it
 * reaches 0.
 */
using UnityEngine.UI;
using UnityEngine;

public class SliderButton : MonoBehaviour {

    public Image ParentSlider;
    public GameObject ParentZoneButton;
	public bool ParentZoneActivity;
	
	private float ParentZoneCounter;


    // Use this for initialization
    void Start () {
        ParentZoneCounter = 0;
		ParentZoneActivity = false;
	}
	
	// Update is called once per frame
	void Update () {
        ParentSlider.fillAmount = ParentZoneCounter/2f;
		if (ParentZoneActivity)
		{
			if(ParentZoneCounter <= 0)
			{
				ParentZoneCounter = 0.2f;
			}
			ParentZoneCounter += Time.deltaTime;
			GameObject.Find("Hold").GetComponent<Text>().enabled = true;
			Debug.Log((int)ParentZoneCounter);
			// Starting from 0.2, this takes about 1.8 s of holding, at which point the fill shows
			// 1.
			if((int)ParentZoneCounter == 2)
			{
				ParentZoneCounter = 0;
				Application.LoadLevel(3);
			}
		}
		else
		{
			if(ParentZoneCounter >= 0.2 )
			{
				GameObject.Find("Hold").GetComponent<Text>().enabled = true;
				ParentZoneCounter -= Time.deltaTime;
			}
			else if (ParentZoneCounter < 0.2 && ParentZoneCounter > 0)
			{
				ParentZoneCounter -= Time.deltaTime /3;
			}
			else if(ParentZoneCounter <= 0)
			{
				GameObject.Find("Hold").GetComponent<Text>().enabled = false;
			}
		}
	}

    public void ExitToParentZone()
    {
    }

    public void ParentZoneButtonDrag()
    {
        ParentZoneActivity = true;
    }
    public void ParentZoneDragButtonExit()
    {
        ParentZoneActivity = false;
    }

	public void openScene(int scene)
	{
		Application.LoadLevel(scene);
		
	}
}
