/*
 * Mirrors listed items horizontally: a ReverseItemNumbers value such as "1, 3" negates the x scale
 * of Item1 and Item3.
 */
using UnityEngine;

public class Reverse : MonoBehaviour {

    public string ReverseItemNumbers;

	public void SetReverse()
    {
		foreach (string number in ReverseItemNumbers.Split (',')) {
			Transform item = GameObject.Find ("Item" + number.Trim ()).transform;
			item.localScale = new Vector3 (-item.localScale.x, item.localScale.y, item.localScale.z);
		}
    }
}
