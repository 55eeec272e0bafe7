/*
 * Button handlers that return to the menu, tipoGame or menuPosparti scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class volver : MonoBehaviour
{
	public void Amenu(){
		SceneManager.LoadScene ("menu");
	}
	public void AtipoGame(){
		SceneManager.LoadScene ("tipoGame");
	}
	public void Aposparti(){
		SceneManager.LoadScene ("menuPosparti");
	}
}
