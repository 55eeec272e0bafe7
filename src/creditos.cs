/*
 * Button handlers that switch between the menu and creditos scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class creditos : MonoBehaviour
{
    void Start()
    {
        
    }
    public void DCreditosAMenu()
    {
        SceneManager.LoadScene("menu");
    }
    public void DMenuACreditos()
    {
        SceneManager.LoadScene("creditos");
    }
}
