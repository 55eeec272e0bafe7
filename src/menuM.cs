/*
 * Returns from multiplayer to the menu, restarting the menu music first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class menuM : MonoBehaviour
{
	public void Menu(){
		gameControl.control.PlayMusicMenu ();
		SceneManager.LoadScene ("menu");
	}
}
