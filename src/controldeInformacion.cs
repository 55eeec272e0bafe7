/*
 * Shows the round length, score and stored best on the game-over screen; the labels are filled
 * before CalcularScore recomputes those values.
 */
using UnityEngine;
using UnityEngine.UI;

public class controldeInformacion : MonoBehaviour
{
	public Text time, score, maxScore;

	// Start is called before the first frame update
	void Start()
	{
		ResulGameOver ();
		gameControl.control.CalcularScore ();
	}
	void ResulGameOver(){
		time.text = "Time: " + gameControl.control.timeGame;
		score.text = "Score: " +  gameControl.control.score;
		maxScore.text = "Max Score: " + gameControl.control.maxScoreGameOver;
	}

}
