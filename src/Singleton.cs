/*
 * Publishes an instance of the component type through a static field. When isPersistant is set,
 * the first instance survives scene loads and later copies destroy their own GameObject.
 */
using UnityEngine;

public class Singleton<Instance> : MonoBehaviour where Instance : Singleton<Instance> 
{

	public static Instance instance;
	public bool isPersistant;

	public virtual void Awake () {
		if(isPersistant)
		{
			if (!instance)
				instance = this as Instance;
			else
				DestroyObject (gameObject);
			DontDestroyOnLoad(gameObject);
		}else{
			instance = this as Instance;
		}
	}
}
