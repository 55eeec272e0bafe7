/*
 * Yellow point placed at a random x in [-2.38, 2.38] at y 1.4; a click while the game is unpaused
 * adds 30 to mostrarScore and destroys it, and leaving the view destroys it too.
 */
using UnityEngine;

public class amarillo : MonoBehaviour
{
	Vector3 vec;
	float rang;
	void OnMouseDown(){
		ScoreAmarillo ();
	}
	void Start ()	{
		rang= Random.Range (-2.38f, 2.38f);
		vec= transform.localPosition;
		vec.x = rang;
		vec.y= 1.4f;
		transform.localPosition=vec;
	}

	void ScoreAmarillo(){
		if(pausa.pausar.Pause == "noPause"){
			mostrarScore.mscore.score+= 30;
			Destroy (this.gameObject); 
		}
	}
	void OnBecameInvisible(){
		Destroy (this.gameObject);
	}
}
