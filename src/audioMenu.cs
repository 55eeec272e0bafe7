/*
 * Exposes a menu AudioClip field that can be assigned in the inspector.
 */
using UnityEngine;

public class audioMenu : MonoBehaviour
{
	public AudioClip menu;

	
	public void CambiaMusica() {
	}
}
