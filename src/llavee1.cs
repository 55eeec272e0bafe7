/*
 * Key pickup that adds one to gameControl's key count and destroys itself.
 */
using UnityEngine;

public class llavee1 : MonoBehaviour
{
	public void Llavemas1(){


			gameControl.control.llave++;
			Destroy (this.gameObject); 
	}
}
