/*
 * Button handler that loads the selecPlayer scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class aselecPlayer : MonoBehaviour
{
	public void aselect(){
		SceneManager.LoadScene ("selecPlayer");
	}
}
