/*
 * Key pickup that adds two to gameControl's key count and destroys itself.
 */
using UnityEngine;

public class llavee2 : MonoBehaviour
{
	public void Llavemas2(){
		gameControl.control.llave=gameControl.control.llave+2;
		Destroy (this.gameObject);
	}

}
