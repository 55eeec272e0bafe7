/*
 * Button handlers that switch between the menu scene and the stadistica scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class stadistica : MonoBehaviour
{
	void Start ()
    {
		
	}	
	
	public void DStadisticaAMenu()
    {
        SceneManager.LoadScene("menu");
    }
    public void DMenuAStadistica()
    {
        SceneManager.LoadScene("stadistica");
    }
}
