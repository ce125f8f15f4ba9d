/*
 * Runs the character-choice screen. An idle loop in Update plays a random voice clip for the
 * current character every four to five seconds. openGame plays the character's start clip, records
 * the chosen game type and loads scene 3 behind the loading overlay. Start logs the screen, starts
 * the "isima" animation when the "NewToy" flag is 1, and picks the default character on first
 * launch. The gameOpening flag is shared by these paths: it blocks a second openGame, keeps the
 * idle loop from starting sounds and silences a pending delayed clip.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class MainMenu : MonoBehaviour {

	public GameObject objectLoading;

	public string lastCharacter;
	public float randomTimer;
	public bool firstTime;
	public int state;

	public GameObject kuzucuk;
	public Sprite kuzucukFirst;

	public Sprite ibikliFirst;

	public Sprite tipirFirst;

	public SpriteRenderer kuzucukSpr;
	public SpriteRenderer ibikliSpr;
	public SpriteRenderer tipirSpr;

	public Animation animation;
	public string character = "kuzucuk";

	/// <summary>
	/// Index 0, 1 or 2 selecting the clip set and animator that the idle loop and openGame use.
	/// Start sets it only when no "character" key exists; otherwise it keeps its serialized value.
	/// </summary>
	public int currentCharacter;

	public Vector3 objectStart;
	public Vector3 objectLeft;
	public Vector3 objectRight;
	public Vector3 back;
	public Vector3 front;

	public bool moveRight;
	public bool moveLeft;

	private bool gameOpening;

	private GoogleAnalyticsV3 googleAnalytics;
	// Use this for initialization
	void Start () {

		googleAnalytics = GameObject.Find("GAv3").GetComponent<GoogleAnalyticsV3>();
		googleAnalytics.LogScreen("Character Chooser");
	
		gameOpening = false;
		state = 0;
		randomTimer = 2;
		firstTime = true;
		if(PlayerPrefs.HasKey("NewToy"))
		{
			if (PlayerPrefs.GetInt("NewToy") == 1)
			{
				GameObject.Find("isima").GetComponent<Animator>().SetBool("play", true);
			}
		}
		else
		{
			PlayerPrefs.SetInt("NewToy", 0);
		}


		kuzucukSpr = kuzucuk.GetComponent<SpriteRenderer>();

		if (!PlayerPrefs.HasKey("character"))
		{
			lastCharacter = "kuzucuk";
			PlayerPrefs.SetString("character", lastCharacter);
			kuzucuk.transform.position = objectStart;
			kuzucuk.transform.localScale = front;
			kuzucuk.GetComponent<SpriteRenderer>().sortingOrder = 1;
			kuzucukSpr.color = new Color(kuzucukSpr.color.r, kuzucukSpr.color.g, kuzucukSpr.color.b, 1);
			currentCharacter = 0;

			
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {

		// firstTime forces the first pass at once; later passes wait for randomTimer to expire.
		if (firstTime || ((randomTimer - Time.timeSinceLevelLoad) <= 0))
		{
			
			if (state == 0)
			{
				if (!Application.isShowingSplashScreen && !gameOpening)
				{
					if (currentCharacter == 0)
					{
						kuzucuk.GetComponent<Animator>().SetInteger("state", 1);
						// Random.Range with int bounds excludes the upper bound, so r is 0 or 1
						// and r % 2 equals r.
						int r = Random.Range(0, 2);
						if (r % 2 == 0)
						{
							StartCoroutine(playSoundDelay(7));

						}
						else if (r % 2 == 1)
						{
							StartCoroutine(playSoundDelay(8));

						}
					}
					else if (currentCharacter == 1)
					{
						int r = Random.Range(0, 2);
						if (r % 2 == 0)
						{
							StartCoroutine(playSoundDelay(10));
						}
						else if (r % 2 == 1)
						{
							StartCoroutine(playSoundDelay(11));

						}
					}
					else if (currentCharacter == 2)
					{
						// r is 0, 1 or 2, choosing clip 13, 14 or 16.
						int r = Random.Range(0, 3);
						if (r % 3 == 0)
						{
							StartCoroutine(playSoundDelay(13));

						}
						else if (r % 3 == 1)
						{
							StartCoroutine(playSoundDelay(14));

						}
						else if (r % 3 == 2)
						{
							StartCoroutine(playSoundDelay(16));

						}
					}
					
				}
				// Runs even when the sound was skipped, so the cycle keeps going. For example, at
				// 10 s this sets the timer to 14 or 15 s.
				randomTimer = Random.Range(4, 6) + Time.timeSinceLevelLoad;
				state = 1;
				firstTime = false;
				return;
			}
		}
		// Two seconds before the next pass, the first character's animator returns to state 0 and
		// state goes back to 0, which then waits for the timer. For example, with the timer at 14
		// s, the reset happens at 12 s and the next clip at 14 s.
		if(((randomTimer - Time.timeSinceLevelLoad) <= 2)  && state == 1)
		{
			
			if (currentCharacter == 0)
			{
				kuzucuk.GetComponent<Animator>().SetInteger("state", 0);
			}
			else if(currentCharacter == 1)
			{
			}
			else if(currentCharacter == 2)
			{
			}
			state = 0;
		}
		
	}

	public void openGame(string type)
	{
		if (!gameOpening)
		{
			StartCoroutine(openGameAsync(type));
		}

		
	}

	public IEnumerator openGameAsync(string type)
	{
		// Set before any wait, so openGame ignores repeat taps and playSoundDelay suppresses clips
		// queued earlier.
		gameOpening = true;
		GameObject ch = GameObject.Find("AudioController");
		if (ch != null)
		{
			if (currentCharacter == 0)
			{
				ch.GetComponent<AudioController>().stopSoundClip();
				ch.GetComponent<AudioController>().playSoundClip(6, 1.5f);
				yield return new WaitForSeconds(GameObject.Find("AudioController").GetComponent<AudioController>().soundList[6].length);
			}
			else if (currentCharacter==1)
			{
				ch.GetComponent<AudioController>().stopSoundClip();
				ch.GetComponent<AudioController>().playSoundClip(9, 1.5f);
				yield return new WaitForSeconds(GameObject.Find("AudioController").GetComponent<AudioController>().soundList[9].length);
			}
			else if (currentCharacter == 2)
			{
				ch.GetComponent<AudioController>().stopSoundClip();
				ch.GetComponent<AudioController>().playSoundClip(12, 1.5f);
				yield return new WaitForSeconds(GameObject.Find("AudioController").GetComponent<AudioController>().soundList[12].length);
			}
		}

		// An unknown type writes no game_type, but the scene still loads.
		if (type == "renk")
		{
			PlayerPrefs.SetInt("game_type", 1);
			googleAnalytics = GameObject.Find("GAv3").GetComponent<GoogleAnalyticsV3>();
			googleAnalytics.LogScreen("GamePlay-Color");
		}
		else if (type == "boyut")
		{
			PlayerPrefs.SetInt("game_type", 2);
			googleAnalytics = GameObject.Find("GAv3").GetComponent<GoogleAnalyticsV3>();
			googleAnalytics.LogScreen("GamePlay-Size");
		}
		else if (type == "sekil")
		{
			PlayerPrefs.SetInt("game_type", 3);
			googleAnalytics = GameObject.Find("GAv3").GetComponent<GoogleAnalyticsV3>();
			googleAnalytics.LogScreen("GamePlay-Shape");
		}

		objectLoading.GetComponent<LoadingScript>().setActive();
		// Uses the overlay's own treshold, so the scene loads as its fill completes.
		StartCoroutine(openSceneAsync(objectLoading.GetComponent<LoadingScript>().treshold));
	
	
	}

	public IEnumerator openSceneAsync(float treshold)
	{
		yield return new WaitForSeconds(treshold);
		Application.LoadLevel(3);
	}

	public IEnumerator playSoundDelay(int clipId)
	{
		GameObject ch = GameObject.Find("AudioController");
		if (ch != null)
		{
			ch.GetComponent<AudioController>().stopSoundClip();
			// openGame may start during this half-second gap, which the check below catches.
			yield return new WaitForSeconds(0.5f);
			if (!gameOpening)
			{
				ch.GetComponent<AudioController>().playSoundClip(clipId, 1.5f);
			}
		}
	}
}
