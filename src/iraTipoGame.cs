/*
 * Button handlers that load scenes. Asurvival zeroes the shared timeGame first. Jugarsurvival
 * starts the shared audio and calls ActualizarMaxScoreSurv before loading the survival level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class iraTipoGame : MonoBehaviour
{
	public void Anormal()
    {
        SceneManager.LoadScene("menuPosparti");
    }

    public void Asurvival()
    {
        gameControl.control.timeGame = 0;
        SceneManager.LoadScene("pantallaCargaMusicSurvi");
    }

    public void Jugarsurvival()
    {
        gameControl.control.controlAudio.Play();
        gameControl.control.ActualizarMaxScoreSurv();
        SceneManager.LoadScene("N_1Survival");
    }
}
