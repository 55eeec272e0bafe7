/*
 * Shows the multiplayer results: the round length and both scores appear at once, and one second
 * later come the menu button and the winner's banner and sprite.
 */
using UnityEngine;
using UnityEngine.UI;


public class controldeInformacionM : MonoBehaviour
{
	public Text time, scoreP1, scoreP2;
	public GameObject butIrMenu, gano1, gano2;
	public Image pl1, pl2;
	public Sprite spr1, spr2;
	// Start is called before the first frame update
	void Start()
	{
		ResulGameOver ();
	}
	void ResulGameOver(){
		time.text = "Time: " + gameControl.control.timeGame;
		scoreP1.text = "Score: " +  gameControl.control.player1;
		scoreP2.text = "Score: " +  gameControl.control.player2;
		Invoke ("QuienGano", 1f);
	}

	void QuienGano(){
		butIrMenu.SetActive (true);
		// A tie goes to player two, since only a strictly higher player1 score makes player one
		// the winner.
		if (gameControl.control.player1>gameControl.control.player2) {
			
			gano1.SetActive (true);
			pl1.sprite = spr1;
		} else {
			gano2.SetActive (true);
			pl2.sprite = spr2;
		}
	}

}
