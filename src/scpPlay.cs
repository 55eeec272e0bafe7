/*
 * Button handler that loads the tipoGame scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class scpPlay : MonoBehaviour
{
	public void IrMenu(){
		SceneManager.LoadScene ("tipoGame");
	}
}
