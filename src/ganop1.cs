/*
 * Exposes a player object and two player images as inspector fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class ganop1 : MonoBehaviour
{
	public GameObject p1;
	public Image pl1, pl2;

	public void Cimagen(){

	}
}
