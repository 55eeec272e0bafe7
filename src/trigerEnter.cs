/*
 * On any 2D trigger contact, sends CancelInvok to controlCreaP. One second later it stops the
 * shared audio, loads gameoverSurv and calls CalcularScoreSurv.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class trigerEnter : MonoBehaviour
{
    public GameObject controlCreaP;
    
    void OnTriggerEnter2D(Collider2D col)
    {
        controlCreaP.SendMessage("CancelInvok");
        Invoke("CancelCreaPuntos", 1);
    }

    void CancelCreaPuntos()
    {
        gameControl.control.controlAudio.Stop();        
        SceneManager.LoadScene("gameoverSurv");
        gameControl.control.CalcularScoreSurv();
    }
}
