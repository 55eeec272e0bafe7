/*
 * Shows the shared score and maxScoreGameOver on two texts at scene start.
 */
using UnityEngine;
using UnityEngine.UI;

public class mostrarResultgoSurv : MonoBehaviour
{
    public Text score;
    public Text maxScore;

	void Start ()
    {
        // The texts are filled before CalcularScoreSurv runs, so they show the values held on
        // entry.
        ResulGameOver();
        gameControl.control.CalcularScoreSurv();
    }

    void ResulGameOver()
    {
        score.text = "Score: " + gameControl.control.score;
        maxScore.text = "Max Score: " + gameControl.control.maxScoreGameOver;
    }
   
}
