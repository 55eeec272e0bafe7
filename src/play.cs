/*
 * Replays the round: records any new best score, saves it, then reloads N_1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class play : MonoBehaviour
{
	public void Play(){
		gameControl.control.ActualizarMaxScore();
		SceneManager.LoadScene ("N_1");
	}
}
