/*
 * Pauses time on wake behind a turn panel that shows player one's sprite while player1o2 is 0;
 * Jugar hides the panel, starts the music, advances player1o2 and resumes time.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class controlGame : MonoBehaviour
{
	public GameObject turnoPlayer;
	public Image imgPlayer;
	public Sprite player1, player2;

	void Awake()
	{
		Time.timeScale = 0;

		if(gameControl.control.player1o2==0){
		imgPlayer.sprite = player1;
		}
		else{
			imgPlayer.sprite = player2;
		}

	}

	public void Jugar(){
		turnoPlayer.SetActive (false);
		gameControl.control.controlAudio.Play ();
		gameControl.control.player1o2++;
		Time.timeScale = 1;
	}
}
