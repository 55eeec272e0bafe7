/*
 * Stops the shared AudioSource, loads newmusic into it on loop without playing it, then loads
 * nombreScena; it also exposes itself as the static musica.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class musicControl : MonoBehaviour
{
	public static musicControl musica;

	public AudioClip newmusic;
	public string nombreScena;
	void Awake() {
		musica = this;
	}
	public void CambiaMusic() {
		gameControl.control.controlAudio.Stop ();
		gameControl.control.controlAudio.clip = newmusic;
		gameControl.control.controlAudio.loop = true;
		SceneManager.LoadScene (nombreScena);
	}
}
