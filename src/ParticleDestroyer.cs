using UnityEngine;
using System.Collections;

/// <summary>
/// Removes its object after Timer seconds, two by default.
/// </summary>
public class ParticleDestroyer : MonoBehaviour {

    public float Timer = 2.0f;

	// Use this for initialization
	void Start () {
        StartCoroutine(Destroyer());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    IEnumerator Destroyer()
    {
        yield return new WaitForSeconds(Timer);

        Destroy(gameObject);
    }
}
