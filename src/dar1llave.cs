/*
 * Adds one key, saves it to disk and removes fondoLlave.
 */
using UnityEngine;

public class dar1llave : MonoBehaviour
{
	public GameObject fondoLlave;
	public void DarOneLlave(){
		gameControl.control.llave++;
		SistGyC.gyC.GuardarLlave ();
		Destroy (fondoLlave);
	}
}
