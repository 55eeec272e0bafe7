/*
 * Component with a public DarLlave method that a UI button event can call.
 */
using UnityEngine;

public class unaLlave : MonoBehaviour
{
	public void DarLlave(){
	}
}
