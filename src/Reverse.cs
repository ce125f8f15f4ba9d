using UnityEngine;

/// <summary>
/// Holds item numbers to reverse; ItemCreator calls SetReverse only when this component sits on the
/// same object.
/// </summary>
public class Reverse : MonoBehaviour {

    public string ReverseItemNumbers;

	public void SetReverse()
    {
    }
}
