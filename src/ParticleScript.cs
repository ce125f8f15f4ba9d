/*
 * Spawns copies of ParticlePrefab at (positionX, positionY), named either Particle0, Particle1 and
 * so on from the counter i, or with a given name.
 */
using UnityEngine;

public class ParticleScript : MonoBehaviour {
	public int i;
	public bool startAnim;
	public float positionX, positionY;
	public Transform ParticlePrefab;

	void Awake ()
	{
	
	}
	/// <summary>
	/// Zeroes the position fields at start, replacing any inspector values.
	/// </summary>
	void Start () {
		positionX = 0.0f;
		positionY = 0.0f;
		
	}
	
	void Update () {
	}
	
	public void transformObject(){
		Object particle = Instantiate (ParticlePrefab, new Vector3 (positionX, positionY, 0), Quaternion.identity);
		particle.name = "Particle" + i;
		i++;
	}
	
	public void transformObjectWithName(string name){
		Object particle = Instantiate (ParticlePrefab, new Vector3 (positionX, positionY, 0), Quaternion.identity);
		particle.name = name;
	}
}
