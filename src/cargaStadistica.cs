/*
 * Fills one UI text at scene start with a best value read from the shared gameControl.control
 * object, chosen by a string set on the component.
 */
using UnityEngine;
using UnityEngine.UI;

public class cargaStadistica : MonoBehaviour
{
    public Text sdistScore;

    /// <summary>
    /// Picks the value shown: sc1 to sc4 select maxscore to maxscore4, and sur selects survival.
    /// Any other string leaves the text unchanged.
    /// </summary>
    public string cualscore;

	void Start ()
    {
        switch(cualscore)
        {
            case "sc1":
                sdistScore.text = " Max Score: " + gameControl.control.maxscore;                
                break;

            case "sc2":
                sdistScore.text = " Max Score: " + gameControl.control.maxscore2;                
                break;

            case "sc3":
                sdistScore.text = " Max Score: " + gameControl.control.maxscore3;                
                break;

            case "sc4":
                sdistScore.text = " Max Score: " + gameControl.control.maxscore4;                
                break;

            case "sur":
                sdistScore.text = " Survival: " + gameControl.control.survival;
                break;
        }
    }	
}
