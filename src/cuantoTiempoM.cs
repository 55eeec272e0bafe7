/*
 * Resets the turn counter and both player scores on start; its buttons then set the round length
 * and load the multiplayer loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class cuantoTiempoM : MonoBehaviour
{
	public int cuantoTime;


	void Start(){
		gameControl.control.player1o2 = 0;
		gameControl.control.ScorePlayersA0 ();
	}

	public void TiempoyJugar(){
		gameControl.control.timeGame = cuantoTime;
		SceneManager.LoadScene ("pantallaCargaMusicMultiplayer");
	
	}

}
