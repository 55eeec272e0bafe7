/*
 * May reveal a key object partway through timed rounds of 10, 20 or 30 seconds.
 */
using UnityEngine;

public class controlLlaves : MonoBehaviour
{
	int timeGame;
	int p1;
	int p2;
	public GameObject llave1;
	public GameObject llave2;
	void Awake()
	{
		timeGame = gameControl.control.timeGame;
	}
	void Start()
	{
		// Integer Random.Range excludes the maximum: p1 is 0 to 11, so Llaves1 shows llave1 one
		// time in 12, and p2 is 0 to 8, so llave2 appears one time in 9.
		p1= Random.Range(0, 12);
		p2= Random.Range(0, 9);
		CreaLlave ();
		Debug.Log (p1);
		print("hello");
	}
		
	void CreaLlave(){
		switch (timeGame) {
		case 10:
			Invoke ("Llaves1", 7);
			break;
		case 20:
			Invoke ("Llaves1", 16);
			break;
		case 30:
			Invoke ("Llaves2", 25);
			break;
		case 60:
			break;
		}
		
	}
	void Llaves1(){
			if (p1 == 10) {
				llave1.SetActive (true);
			}
		}
	void Llaves2(){
		if (p2 == 8) {
			llave2.SetActive (true);
		}
	}
}
