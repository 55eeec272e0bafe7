/*
 * Button that stores its cuantoTime as the round length in gameControl and loads
 * pantallaCargaMusic.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class cuantoTiempo : MonoBehaviour
{
	public int cuantoTime;


	public void TiempoyJugar(){
		gameControl.control.timeGame = cuantoTime;
		SceneManager.LoadScene ("pantallaCargaMusic");
	
	}

}
