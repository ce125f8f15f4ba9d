/*
 * Sets up menu scenes and switches between scenes. In scene 1 it logs a screen view named Main and
 * rewires the MusicOn and SoundOn buttons to toggle the AudioController states. It starts music
 * clip 0 if nothing is playing and shows the MusicOff/SoundOff overlays when the matching state is
 * 0. In scene 2 it only makes sure the music plays.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadLevel : MonoBehaviour {

	GoogleAnalyticsV3 googleAnalytics;
	public GameObject objectLoading;

	void Start () {

		AudioController playSource= GameObject.Find ("AudioController").GetComponent<AudioController> ();

		if (Application.loadedLevel == 1) {

			googleAnalytics = GameObject.Find ("GAv3").GetComponent<GoogleAnalyticsV3>();

			googleAnalytics.LogScreen("Main");

			// Listeners are removed first so each load of the scene leaves one handler per button.
			GameObject.Find ("MusicOn").GetComponent<Button> ().onClick.RemoveAllListeners ();
			GameObject.Find ("MusicOn").GetComponent<Button> ().onClick.AddListener (() => {
				playSource.MusicState ();
			});
			
			GameObject.Find ("SoundOn").GetComponent<Button> ().onClick.RemoveAllListeners ();
			GameObject.Find ("SoundOn").GetComponent<Button> ().onClick.AddListener (() => {
				playSource.SoundState ();
			});

			if(!playSource.musicSource.isPlaying)
				playSource.playMusicClip(0, 1f);

			if(playSource.musicState == 0){
				GameObject.Find("MusicOff").GetComponent<Image>().enabled = true;

			} else {
				GameObject.Find("MusicOff").GetComponent<Image>().enabled = false;
			}

			if(playSource.soundState == 0){
				GameObject.Find("SoundOff").GetComponent<Image>().enabled = true;
				
			} else {
				GameObject.Find("SoundOff").GetComponent<Image>().enabled = false;
			}

		} else if(Application.loadedLevel == 2 && !playSource.musicSource.isPlaying){
			playSource.playMusicClip(0, 1f);
		}

	}

	/// <summary>
	/// Shows the loading indicator, then loads the scene after that indicator's treshold delay has
	/// passed.
	/// </summary>
	public void openScene(int level) {

		objectLoading.GetComponent<LoadingScript> ().setActive ();
		StartCoroutine (openSceneAsync (objectLoading.GetComponent<LoadingScript> ().treshold, level));

	}

	public IEnumerator openSceneAsync(float treshold, int level) {
		yield return new WaitForSeconds (treshold);
		Application.LoadLevel (level);
	}

	public void playGameSound(){
		GameObject ch = GameObject.Find ("AudioController");
		if (ch != null) { ch.GetComponent<AudioController> ().playSoundClip (0, 1.5f);}
	}

	public void backGameSound(){
		GameObject ch = GameObject.Find ("AudioController");
		if (ch != null) { ch.GetComponent<AudioController> ().playSoundClip (1, 1.5f);}
	}

	/// <summary>
	/// Removes the saved order of game types 1 to 3, which DragDrop writes, so each launch starts
	/// without that progress.
	/// </summary>
	void OnApplicationQuit () {
		for(int i = 1 ; i < 4 ; i++)
			PlayerPrefs.DeleteKey("game_order_"+i);
	}
	
}
