/*
 * Loads the "selecPlayer" scene, replacing the current scene, whenever Multiplayer is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class multiplayer : MonoBehaviour {

	public void Multiplayer () {
		SceneManager.LoadScene ("selecPlayer");
	}

	}
