/*
 * Holds the current round's score in the static mscore, sets it to zero on wake, and redraws the
 * score label every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class mostrarScore : MonoBehaviour
{
	public static mostrarScore mscore;
	public int score;
	public Text tscore;
    void Awake()
    {
		mscore = this;
    score = 0;
    }


    // Update is called once per frame
    void Update()
    {
        this.tscore.text = "Score: "+this.score.ToString() ;
    }
}
