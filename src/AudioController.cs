/*
 * Keeps the music and sound on/off settings, saves them in PlayerPrefs, shows them through the
 * "MusicOff" and "SoundOff" overlay images, and gates clip playback on them. Start loads both
 * states, using 1 when no key is stored, and sets the overlays to match. The public toggles pass
 * the new state to the private change methods, which save it, stop or restart audio, and update
 * the overlay. The play methods only play while the matching state is exactly 1, so callers need
 * not check the setting themselves.
 */
using UnityEngine;
using UnityEngine.UI;

public class AudioController : Singleton<AudioController>  {

	public AudioSource musicSource, soundSource;

	public AudioClip[] musicList = new AudioClip[0];
	public AudioClip[] soundList = new AudioClip[0];

	/// <summary>
	/// 0 means off; any other stored value shows as on for the overlay and toggles, but playback
	/// needs exactly 1.
	/// </summary>
	public int musicState;
	public int soundState;

	private GoogleAnalyticsV3 googleAnalytics;


	void Start () {

		// Runs the analytics setup only while the field is unset, looking it up on the object
		// named GAv3.
		if(this.googleAnalytics == null){
			googleAnalytics = GameObject.Find("GAv3").GetComponent<GoogleAnalyticsV3>();
			googleAnalytics.StartSession();
			googleAnalytics.LogScreen("Main");
		}



		if (PlayerPrefs.HasKey ("musicState")) {
			musicState = PlayerPrefs.GetInt ("musicState");
		} else {
			musicState = 1;
		}

		if (PlayerPrefs.HasKey ("soundState")) {
			soundState = PlayerPrefs.GetInt ("soundState");
		} else {
			soundState = 1;
		}
			

		if (musicState == 0) {
			GameObject.Find ("MusicOff").GetComponent<Image> ().enabled = true;

		} else {
			GameObject.Find ("MusicOff").GetComponent<Image> ().enabled = false;

		}


		if (soundState == 0) {
			GameObject.Find ("SoundOff").GetComponent<Image> ().enabled = true;

		} else {
			GameObject.Find ("SoundOff").GetComponent<Image> ().enabled = false;

		}
	}

	void Update () {
		
	}

	/// <summary>
	/// Only 0 toggles to 1; any other value, such as a stored 2, toggles to 0.
	/// </summary>
	public void MusicState(){
		Debug.Log (musicState+"-ST");
		if (musicState == 0) {
			this.changeMusicState (1);

		} else {
			this.changeMusicState (0);

		}
	}

	public void SoundState(){
		if (soundState == 0) {
			this.changeSoundState (1);

		} else {
			this.changeSoundState (0);

		}
	}

	private void changeMusicState(int state){
		this.musicState = state;
		PlayerPrefs.SetInt ("musicState", this.musicState);
		if (this.musicState == 0) {
			this.stopMusicClip ();
			GameObject.Find ("MusicOff").GetComponent<Image> ().enabled = true;
		} else {
			// Turning music on restarts clip 0 from its beginning, because playMusicClip assigns
			// the clip and calls Play.
			this.playMusicClip (0, 1.0f);
			GameObject.Find ("MusicOff").GetComponent<Image> ().enabled = false;
		}
	}
	private void changeSoundState(int state){
		
		this.soundState = state;
		PlayerPrefs.SetInt ("soundState", this.soundState);
		if (this.soundState == 0) {
			// Stopping the source also cuts off one-shot sounds that are still playing.
			this.stopSoundClip ();
			GameObject.Find ("SoundOff").GetComponent<Image> ().enabled = true;
		} else {
			GameObject.Find ("SoundOff").GetComponent<Image> ().enabled = false;
		}
	}



	public void playMusicClip(int clipId, float volume){
		
		if (this.musicState==1){
			this.musicSource.clip = musicList [clipId];
			this.musicSource.Play ();
		}
	}
	public void stopMusicClip(){
		this.musicSource.Stop ();
	}



	public void playSoundClip (int clipId, float volume){
		if (this.soundState == 1) {
			// PlayOneShot lets several sounds overlap on one source; clipId must be a valid index
			// into soundList.
			this.soundSource.PlayOneShot (soundList [clipId], volume);
		}
	}

	public void stopSoundClip(){
		this.soundSource.Stop ();
	}
}
