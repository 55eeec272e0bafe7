/*
 * Turns on the object in obj1 as soon as this component wakes.
 */
using UnityEngine;

public class activa : MonoBehaviour
{
	public GameObject obj1;
    void Awake()
    {
		obj1.SetActive (true);
    }
}
