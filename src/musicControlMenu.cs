/*
 * Registers itself as the static musicaM on wake so gameControl.PlayMusicMenu can reach it;
 * MusicMenu restarts the shared AudioSource with the looping menu clip.
 */
using UnityEngine;

public class musicControlMenu : MonoBehaviour
{
	public static musicControlMenu musicaM;

	public AudioClip musicMenu;
	void Awake() {
		musicaM = this;
	
}
	public void MusicMenu() {
		Debug.Log (musicMenu);
		gameControl.control.controlAudio.Stop ();
		gameControl.control.controlAudio.clip = musicMenu;
		gameControl.control.controlAudio.loop = true;
		gameControl.control.controlAudio.Play ();
	}
}
