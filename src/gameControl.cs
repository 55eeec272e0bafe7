/*
 * Holds the game state that outlives scenes: best scores per round length, the survival best, the
 * current score, the key count, the multiplayer scores, the turn counter and the shared music
 * AudioSource. Awake keeps the first instance in the static control and carries it across scene
 * loads. The score helpers copy from mostrarScore and use timeGame to choose which best applies,
 * and the update methods raise bests and save through SistGyC.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class gameControl : MonoBehaviour
{
	public static gameControl control = null;
	public int maxscore;
	public int maxscore2;
	public int maxscore3;
	public int maxscore4;
	public int survival;
	public int score;
	public int llave;
	public int posivilidadDLlave;
	public int maxScoreGameOver;
	public int player1;
	public int player2;
	public int timeGame;
	/// <summary>
	/// Multiplayer turn counter: 0 before play, raised by controlGame.Jugar, and read by
	/// mostrarTimeM to decide whose score to store.
	/// </summary>
	public int player1o2;

	public AudioSource controlAudio;

	void Awake() 	
	{
		if (control == null) {
			control = this;
		}
		else if (control != null) {
			Destroy (gameObject);
		}
		DontDestroyOnLoad (this);
	}
    // Start is called before the first frame update
	void Start ()

	{
		score = 0;
		maxscore = 0;
		player1 = 0;
		player2 = 0;
		player1o2 = 0;
	}

	public void PlayMusic(){
		controlAudio.Play ();
	}
	public void PlayMusicMenu(){
		musicControlMenu.musicaM.MusicMenu ();
	}

	public void GuardaVPlayer1(){
		player1 = score;
	}
	public void GuardaVPlayer2(){
		player2 = score;
	}
	public void ScorePlayersA0(){
		player1 = 0;
		player2 = 0;
	}

	/// <summary>
	/// Maps round length to its best: 10 to maxscore, 20 to maxscore2, 30 to maxscore3 and 60 to
	/// maxscore4; any other timeGame leaves maxScoreGameOver unchanged.
	/// </summary>
	public void CalcularScore(){
		score = mostrarScore.mscore.score;
		switch (timeGame) {
		case 10:
			maxScoreGameOver = maxscore;
			break;
		case 20:
			maxScoreGameOver = maxscore2;
			break;
		case 30:
			maxScoreGameOver = maxscore3;
			break;
		case 60:
			maxScoreGameOver = maxscore4;
			break;
		}
	}
	public void CalcularScoreSurv(){
		score = mostrarScore.mscore.score;
		maxScoreGameOver = survival;
	}
	public void ActualizarMaxScore() {
		
		switch (timeGame) {
		case 10:
			if (maxscore < mostrarScore.mscore.score) {
				maxscore = mostrarScore.mscore.score;
			}
			break;
		case 20:
			if (maxscore2 < mostrarScore.mscore.score) {
				maxscore2 = mostrarScore.mscore.score;
			}
			break;	
		case 30:
			if (maxscore3 < mostrarScore.mscore.score) {
				maxscore3 = mostrarScore.mscore.score;
			}
			break;
		case 60:
			if (maxscore4 < mostrarScore.mscore.score) {
				maxscore4 = mostrarScore.mscore.score;
			}
			break;
		}

		// The survival best rises only when timeGame is 0, a value that no case of the switch
		// above handles.
		if (survival< mostrarScore.mscore.score && timeGame==0 ) {
			survival = mostrarScore.mscore.score;
	}
        SistGyC.gyC.Guardar();
    }
	public void ActualizarMaxScoreSurv(){
		if(survival< mostrarScore.mscore.score ){
			survival = mostrarScore.mscore.score;
		}
        SistGyC.gyC.Guardar();
    }
}
