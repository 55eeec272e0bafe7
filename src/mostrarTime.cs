/*
 * Counts down the round from gameControl's timeGame and shows whole seconds. At zero it stops the
 * point spawners, disables itself, and one second later stops the music, loads gameover and
 * computes the score.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;


public class mostrarTime : MonoBehaviour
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
			Invoke ("AgameOver", 1);
			// Disabling the component stops Update, so this zero branch runs only once.
			enabled = false;
		}

    }
    
	void AgameOver(){
		gameControl.control.controlAudio.Stop();
		SceneManager.LoadScene ("gameover");
		// LoadScene completes in the next frame, so mostrarScore.mscore still holds this round's
		// score at this point.
		gameControl.control.CalcularScore ();

}
}
