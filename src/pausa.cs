/*
 * Pause panel controls: Pausa freezes time and music and sets Pause to "siPause", which amarillo
 * checks before scoring, and Play undoes that.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pausa : MonoBehaviour
{
	public static pausa  pausar; 
	public GameObject Vpausa;
	public string Pause = "noPause";
	void Awake() {
		pausar = this;
	}
	public void Pausa (){
		gameControl.control.controlAudio.Pause();
        Pause = "siPause";

		Time.timeScale = 0;
		Vpausa.SetActive (true);
	}
	public void Play (){
        Pause = "noPause";
		gameControl.control.controlAudio.UnPause();
		Time.timeScale = 1;
		Vpausa.SetActive (false);
	}
	public void Reiniciar(){
		// Time.timeScale is global and stays set across scene loads, so it is restored before
		// leaving; otherwise the next scene would start frozen.
		Time.timeScale = 1;
		gameControl.control.controlAudio.Stop ();
		SceneManager.LoadScene ("N_1");
	}
	public void Menu(){
		Time.timeScale = 1;
		gameControl.control.controlAudio.Stop ();
		gameControl.control.PlayMusicMenu ();
		SceneManager.LoadScene ("menu");
	}
}
