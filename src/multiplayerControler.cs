/*
 * Player-select screen: each player's button registers once and swaps in its sprite, and once both
 * players have registered the continue button appears and leads to selecTempMulti.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class multiplayerControler : MonoBehaviour
{
	int cont;
	int tokes;
	int tokes2;
	public GameObject butContinio;
	public Button player1, player2;
	public Sprite sprPlayer1, sprPlayer2;
    // Start is called before the first frame update
    void Start()
    {
		cont = 0;
		tokes = 0;
    }

	public void cotar(){
		// tokes and tokes2 let each button count only once, so cont reaches 2 only after both
		// players press.
		if (cont < 2&&tokes==0) {
			cont++;
			tokes++;
			player1.image.sprite= sprPlayer1;
			Debug.Log (cont);
			contadorControler ();
		}
	}
	public void cotar2(){
		if (cont < 2&&tokes2==0) {
			cont++;
			tokes2++;
			player2.image.sprite= sprPlayer2;
			Debug.Log (cont);
			contadorControler ();
		}
	}
	void contadorControler(){
		if (cont == 2) {
			butContinio.SetActive (true);
			Debug.Log ("entro");
		}
	}
	public void siguiente(){
		SceneManager.LoadScene ("selecTempMulti");
	}

}
