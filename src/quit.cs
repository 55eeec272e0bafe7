/*
 * Button handler that closes the application; Unity ignores Application.Quit in the editor.
 */
using UnityEngine;


public class quit : MonoBehaviour
{
	public void Cerrar(){
		Application.Quit();
	}

}
