/*
 * Button handler that returns to the menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class volverr : MonoBehaviour
{
	public void Amenu(){
		SceneManager.LoadScene ("menu");
	}
}
