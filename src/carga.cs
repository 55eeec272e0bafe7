using UnityEngine;
using UnityEngine.SceneManagement;

public class carga : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
		// Runs in Start, after every Awake in this scene, so musicaM is already set if it lives in
		// this scene.
		gameControl.control.PlayMusicMenu ();
        SceneManager.LoadScene("menu");
    }

}
