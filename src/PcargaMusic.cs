/*
 * Loads the scene named by nombreEscena, through a zero-delay Invoke, as soon as Start runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PcargaMusic : MonoBehaviour
{
	public string nombreEscena;

	void Start()
	{
		Invoke ("IrAesc", 0f);
	}

	public void IrAesc(){
		SceneManager.LoadScene (nombreEscena);
	}
}
