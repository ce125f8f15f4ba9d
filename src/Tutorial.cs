/*
 * Plays a hint animation. This object glides to an item's start point, shows a half-transparent
 * copy of the item as a child, then glides to the item's true slot before jumping back and hiding
 * the copies. GetValues picks three random items, builds their hidden copies and sets one target
 * pair each, and Update animates the copy chosen by RandomItemNum. FindLastGameObjects switches to
 * a second path, run in FixedUpdate, that demonstrates an item still on the board. The static
 * flags and random values are shared by every Tutorial instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Tutorial : MonoBehaviour
{
    /// <summary>
    /// Filled only by FindLastGameObjects, with the first 8 or 9 children of the EightObjects or
    /// NineObjects holder.
    /// </summary>
    public GameObject[] allObjects;
	public Vector3 FirstPosition;
	/// <summary>
	/// Start points and true slots of the three demo items and of the last-item demo, in the world
	/// units stored on each Item.
	/// </summary>
	private Vector3 TargetItem1, TargetItem2, TargetItem3, TargetItemLast;
	private Vector3 TargetSlot1, TargetSlot2, TargetSlot3, TargetSlotLast;
    /// <summary>
    /// Static, so clearing it in ResetDelay stops the main animation in every Tutorial until Start
    /// or Rebase sets it again.
    /// </summary>
    public static bool TutorialFlag;
    /// <summary>
    /// 1, 2 or 3: selects which of the three demo items Update animates.
    /// </summary>
    public static int RandomItemNum;
    /// <summary>
    /// Gates Update; GetValues sets it from its flag, and the last-item path clears it.
    /// </summary>
    public bool BaseFlag;
    /// <summary>
    /// Phase of each path: 0 heading to the item, 1 heading to the slot, 2 finished.
    /// </summary>
    public int Position, Position2;
    public string Path;
    public bool LastObjFlag;
	/// <summary>
	/// Holds only the copy made most recently; earlier copies remain reachable as children of
	/// TutorialOrigin.
	/// </summary>
	private GameObject TutorialObj1;


    /// <summary>
    /// Starts the last-item demo: sets LastObjFlag so FixedUpdate takes over. It then searches the
    /// holder's children for one whose sprite and collider are enabled and whose name has no "_"
    /// prefix, such as the temporary mark Slot adds.
    /// </summary>
    public void FindLastGameObjects()
    {        
        LastObjFlag = true;
        Debug.Log("LAST OBJ-----------------------------");
        // EightObjects is checked first; without it, the NineObjects holder must exist and have at
        // least nine children.
        if (GameObject.Find("EightObjects") != null)
        {            
            allObjects = new GameObject[8];
            for (int i = 0; i < 8; i++)
            {
                allObjects[i] = GameObject.Find("EightObjects").transform.GetChild(i).gameObject;
            }
        }
        else
        {            
            allObjects = new GameObject[9];
            for (int i = 0; i < 9; i++)
            {
                allObjects[i] = GameObject.Find("NineObjects").transform.GetChild(i).gameObject;                    
            }
        }

        TutorialObj1 = null;
        for (int i = 0; i < allObjects.Length; i++)
        {            
            if (allObjects[i].GetComponent<SpriteRenderer>().enabled)
            {
                Debug.Log(allObjects[i].name);
                if (allObjects[i].name.Substring(0, 1) != "_" && allObjects[i].GetComponent<BoxCollider2D>().enabled)
                {                    			
					// Only the last match is shown, so the clone of an earlier match is dropped and
					// the one kept ends up as child 4.
					if (TutorialObj1 != null)
						Destroy (TutorialObj1);
					TutorialObj1 = new GameObject ("CloneItem" + RandomValue3);
					// The copy's sprite comes from Path plus the item's imageName, so Path must
					// already be set by GetValues or the inspector.
					TutorialObj1.AddComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ( Path + allObjects[i].GetComponent<Item>().imageName);
					TutorialObj1.transform.localScale = allObjects [i].transform.localScale;
					TutorialObj1.transform.SetParent(GameObject.Find("TutorialOrigin").transform);
                    TargetItemLast = new Vector3(allObjects[i].GetComponent<Item>().FirstX, allObjects[i].GetComponent<Item>().FirstY, 0);
					TargetSlotLast = new Vector3(allObjects[i].GetComponent<Item>().TrueSlot.x, allObjects[i].GetComponent<Item>().TrueSlot.y, 0);
					Color32 CurrentColor = TutorialObj1.gameObject.GetComponent<SpriteRenderer>().color;
					TutorialObj1.gameObject.GetComponent<SpriteRenderer>().color = new Color32(CurrentColor.r, CurrentColor.g, CurrentColor.b, 128);
					TutorialObj1.transform.localPosition = new Vector3(0, 0, TutorialObj1.transform.position.z + 0.01f);
					TutorialObj1.GetComponent<SpriteRenderer>().enabled = false;
                    BaseFlag = false;
                }
            }                                   
        }
    }

    /// <summary>
    /// Runs the last-item demo on the physics timestep, independent of TutorialFlag; each step
    /// covers 8% of the remaining distance, as Update does.
    /// </summary>
    void FixedUpdate()
    {
        Debug.Log(LastObjFlag + "-LAST");
        Debug.Log(Position2 + "-POS");
        // Clearing BaseFlag on every step keeps Update from moving the object at the same time.
        if (LastObjFlag && Position2 == 0)
        {
            BaseFlag = false;
            transform.Translate(new Vector3((TargetItemLast.x - transform.position.x) * (0.08f), (TargetItemLast.y - transform.position.y) * (0.08f), 0));
            if (Mathf.Abs(TargetItemLast.x - transform.position.x) <= 0.1f)
            {
                if (Mathf.Abs(TargetItemLast.y - transform.position.y) <= 0.1f)
                {                    
                    Position2 = 1;
					// The copy appears only once the object reaches the item, so it looks picked
					// up there.
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().enabled = true;                        
                }
            }
        }
        else if (LastObjFlag && Position2 == 1)
        {
            BaseFlag = false;
            transform.Translate(new Vector3((TargetSlotLast.x - transform.position.x) * (0.08f), (TargetSlotLast.y - transform.position.y) * (0.08f), 0));
            if (Mathf.Abs(TargetSlotLast.x - transform.position.x) <= 0.1f)
            {
                if (Mathf.Abs(TargetSlotLast.y - transform.position.y) <= 0.1f)
                {
                    // ResetDelay does not touch Position2, so with 2 set here the demo stays
                    // finished until Rebase clears it.
                    Reset();
                    Position2 = 2;                            
                }
            }
        }
    }

	/// <summary>
	/// Integer Random.Range excludes the upper bound, so RandomItemNum is 1, 2 or 3; FirstPosition
	/// is where ResetDelay returns the object.
	/// </summary>
	void Start () {
		RandomItemNum = Random.Range (1, 4);
		FirstPosition = transform.position;
		TutorialFlag = true;
        Position = 0;
        Position2 = 0;
        BaseFlag = true;
    }

	/// <summary>
	/// Restarts the main demo with a new random choice and leaves the last-item path. The current
	/// position becomes the new return point, so calling this mid-animation moves that point.
	/// </summary>
	public void Rebase(){
		RandomItemNum = Random.Range (1, 4);
		FirstPosition = transform.position;
		TutorialFlag = true;
		Position = 0;
		Position2 = 0;
		BaseFlag = true;
		LastObjFlag = false;
	}

	/// <summary>
	/// Indices into the list given to GetValues; RandomValue3 also names the copy made by
	/// FindLastGameObjects.
	/// </summary>
	public static int RandomValue1, RandomValue2, RandomValue3;

    /// <summary>
    /// Picks one item from each index band and makes a hidden, half-transparent sprite copy of it
    /// under TutorialOrigin, recording its start point and true slot. The copies are appended in
    /// order, and Update shows child 1, 2 or 3, so it relies on them landing at those indices.
    /// </summary>
    public void GetValues(GameObject[] list, bool flag)
    {
		RandomValue1 = Random.Range(1, 3);
		RandomValue2 = Random.Range(3, 5);
		// Integer ranges exclude the top: RandomValue1 is 1 or 2, RandomValue2 is 3 or 4, and
		// RandomValue3 runs from 5 to list.Length - 1 (5 to 8 for nine items), so the list needs
		// at least six entries.
		RandomValue3 = Random.Range(5, list.Length);

		// Only game type 3 sets Path here; otherwise the inspector value stays.
		if (PlayerPrefs.GetInt ("game_type") == 3) {
			Path = "ShapeObjects/Game3/";
		}
        for (int i = 1; i <= 3; i++)
        {
            if (i == 1)
            {
				TutorialObj1 = new GameObject ("CloneItem" + RandomValue1);
				Debug.Log("POS: " + list[RandomValue1].GetComponent<Item>().FirstX + "-" + list [RandomValue1].GetComponent<Item>().FirstY);
				TutorialObj1.AddComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (Path + list [RandomValue1].GetComponent<Item>().imageName);
				TutorialObj1.transform.SetParent(GameObject.Find("TutorialOrigin").transform);
				TutorialObj1.transform.localScale = list [RandomValue1].transform.localScale;
				TargetItem1 = new Vector3 (list[RandomValue1].GetComponent<Item>().FirstX, list[RandomValue1].GetComponent<Item>().FirstY, 0);
				TargetSlot1 = new Vector3(list[RandomValue1].GetComponent<Item>().TrueSlot.x, list[RandomValue1].GetComponent<Item>().TrueSlot.y, 0);
            }
            else if (i == 2)
            {   
				TutorialObj1 = new GameObject ("CloneItem" + RandomValue2);
				Debug.Log(Path + list[RandomValue2].GetComponent<Item>().imageName);
				TutorialObj1.AddComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (Path + list [RandomValue2].GetComponent<Item>().imageName);
				TutorialObj1.transform.SetParent(GameObject.Find("TutorialOrigin").transform);
				TutorialObj1.transform.localScale = list [RandomValue2].transform.localScale;
				TargetItem2 = new Vector3(list[RandomValue2].GetComponent<Item>().FirstX, list[RandomValue2].GetComponent<Item>().FirstY, 0);
                TargetSlot2 = new Vector3(list[RandomValue2].GetComponent<Item>().TrueSlot.x, list[RandomValue2].GetComponent<Item>().TrueSlot.y, 0);
            }
            else
            {				
				TutorialObj1 = new GameObject ("CloneItem" + RandomValue3);
				Debug.Log(Path + list[RandomValue3].GetComponent<Item>().imageName);
				TutorialObj1.AddComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> (Path + list [RandomValue3].GetComponent<Item>().imageName);
				TutorialObj1.transform.SetParent(GameObject.Find("TutorialOrigin").transform);
				TutorialObj1.transform.localScale = list [RandomValue3].transform.localScale;
				TargetItem3 = new Vector3(list[RandomValue3].GetComponent<Item>().FirstX, list[RandomValue3].GetComponent<Item>().FirstY, 0);
                TargetSlot3 = new Vector3(list[RandomValue3].GetComponent<Item>().TrueSlot.x, list[RandomValue3].GetComponent<Item>().TrueSlot.y, 0);
            }
			// Alpha 128 of 255 keeps the sprite's own tint at about half opacity.
			Color32 CurrentColor = TutorialObj1.gameObject.GetComponent<SpriteRenderer>().color;
			TutorialObj1.gameObject.GetComponent<SpriteRenderer>().color = new Color32(CurrentColor.r, CurrentColor.g, CurrentColor.b, 128);
			// A new GameObject starts at world z = 0, so the copy sits at the parent's centre with
			// local z = 0.01 and moves with the parent.
			TutorialObj1.transform.localPosition = new Vector3(0, 0, TutorialObj1.transform.position.z + 0.01f);
			TutorialObj1.GetComponent<SpriteRenderer>().enabled = false;
        }
        // Both callers shown pass true, which starts Update's animation at once.
        BaseFlag = flag;
    }

    /// <summary>
    /// Each frame moves the object 8% of its remaining distance to the target, so it slows as it
    /// nears: from 5 units away the first step is 0.4, and getting within 0.1 takes about 47
    /// frames. Translate moves along local axes, so this matches world motion only while the object
    /// is unrotated.
    /// </summary>
    void Update()
    {
        if (BaseFlag)
        {
            if (RandomItemNum == 1)
            {
                // Phase 0 heads for the item's start point; arriving within 0.1 on both axes shows
                // that item's copy and switches to phase 1.
                if (TutorialFlag && Position == 0)
                {
                    transform.Translate(new Vector3((TargetItem1.x - transform.position.x) * (0.08f), (TargetItem1.y - transform.position.y) * (0.08f), 0));
                    if (Mathf.Abs(TargetItem1.x - transform.position.x) <= 0.1f)
                    {
                        if (Mathf.Abs(TargetItem1.y - transform.position.y) <= 0.1f)
                        {
                            Position = 1;
                            gameObject.transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
                else if (TutorialFlag && Position == 1)
                {
                    // Phase 1 heads for the true slot; on arrival Position becomes 2, which no
                    // branch handles, so movement stops until ResetDelay runs.
                    transform.Translate(new Vector3((TargetSlot1.x - transform.position.x) * (0.08f), (TargetSlot1.y - transform.position.y) * (0.08f), 0));
                    if (Mathf.Abs(TargetSlot1.x - transform.position.x) <= 0.1f)
                    {
                        if (Mathf.Abs(TargetSlot1.y - transform.position.y) <= 0.1f)
                        {
                            Reset();
                            Position = 2;
                        }
                    }
                }
            }
            else if (RandomItemNum == 2)
            {
                if (TutorialFlag && Position == 0)
                {
                    transform.Translate(new Vector3((TargetItem2.x - transform.position.x) * (0.08f), (TargetItem2.y - transform.position.y) * (0.08f), 0));
                    if (Mathf.Abs(TargetItem2.x - transform.position.x) <= 0.1f)
                    {
                        if (Mathf.Abs(TargetItem2.y - transform.position.y) <= 0.1f)
                        {
                            Position = 1;                            
                            gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
                else if (TutorialFlag && Position == 1)
                {
                    transform.Translate(new Vector3((TargetSlot2.x - transform.position.x) * (0.08f), (TargetSlot2.y - transform.position.y) * (0.08f), 0));
                    if (Mathf.Abs(TargetSlot2.x - transform.position.x) <= 0.1f)
                    {
                        if (Mathf.Abs(TargetSlot2.y - transform.position.y) <= 0.1f)
                        {
                            Reset();
                            Position = 2;   
                        }
                    }
                }
            }
            else
            {
                // RandomItemNum 3 takes this branch.
                if (TutorialFlag && Position == 0)
                {
                    transform.Translate(new Vector3((TargetItem3.x - transform.position.x) * (0.08f), (TargetItem3.y - transform.position.y) * (0.08f), 0));
                    if (Mathf.Abs(TargetItem3.x - transform.position.x) <= 0.1f)
                    {
                        if (Mathf.Abs(TargetItem3.y - transform.position.y) <= 0.1f)
                        {
                            Position = 1;                            
                            gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().enabled = true;
                        }
                    }
                }
                else if (TutorialFlag && Position == 1)
                {
                    transform.Translate(new Vector3((TargetSlot3.x - transform.position.x) * (0.08f), (TargetSlot3.y - transform.position.y) * (0.08f), 0));
                    if (Mathf.Abs(TargetSlot3.x - transform.position.x) <= 0.1f)
                    {
                        if (Mathf.Abs(TargetSlot3.y - transform.position.y) <= 0.1f)
                        {
                            Reset();
                            Position = 2;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Does no moving or hiding itself; that happens in ResetDelay half a second later.
    /// </summary>
    void Reset()
    {
        StartCoroutine(ResetDelay());
    }

   IEnumerator ResetDelay()
    {
        yield return new WaitForSeconds(0.5f);
        // Restores FirstPosition and phase 0 but clears the static TutorialFlag, so the main demo
        // does not repeat until Start or Rebase runs.
        transform.position = FirstPosition;
        Position = 0;
		TutorialFlag = false;
		gameObject.transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
		gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = false;
		gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().enabled = false;
        // Child 4 is hidden only when there are exactly five children, as after
        // FindLastGameObjects adds its copy; children 1 to 3 must exist.
        if (gameObject.transform.childCount == 5)
        {
            gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
