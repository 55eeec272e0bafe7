/*
 * Returns from a round to the menu, first recording any new best score and saving it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class menu : MonoBehaviour
{
	public void Menu(){
		gameControl.control.ActualizarMaxScore();
		SceneManager.LoadScene ("menu");
		gameControl.control.PlayMusicMenu ();
	}
}
