/*
 * Multiplayer countdown that silences the music at start and counts down timeGame; at zero it
 * stops spawning, computes the score, disables itself, and after one second hands off to the next
 * turn or to the results.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;
public class mostrarTimeM : MonoBehaviour
{
	public GameObject creapunto;

	private float contador;
	int time;

	public Text mtime;
	void Awake()
	{
		time = gameControl.control.timeGame;
	}
	void Start()
	{
		gameControl.control.controlAudio.Stop ();
		mtime.text = "Time: " + time;
		this.contador =time;
	}

	// Update is called once per frame
	void Update()
	{
		if (this.contador > 0)
		{
			this.contador -= Time.deltaTime;
			this.mtime.text = "Time: " + this.contador.ToString("f0");
		}
		else
		{
			this.contador = 0.0f;
			creapunto.SendMessage("CancelInvok");
			gameControl.control.CalcularScore ();
			Invoke ("AgameOver", 1);
			enabled = false;
		}

	}

	void AgameOver(){
		// player1o2 is 1 after the first Jugar, so the first turn stores player1 and loads
		// N_Multiplayer again; any other value stores player2 and ends on gameoverM.
		if (gameControl.control.player1o2 == 1) {
			gameControl.control.GuardaVPlayer1 ();
			gameControl.control.controlAudio.Stop ();
			SceneManager.LoadScene ("N_Multiplayer");

		} else {
			gameControl.control.GuardaVPlayer2 ();
			gameControl.control.controlAudio.Stop ();
				SceneManager.LoadScene ("gameoverM");

			}
	}
}
