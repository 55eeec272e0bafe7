using UnityEngine;
using UnityEngine.UI;

public class cuantoLlave : MonoBehaviour
{
    public Text cLLaveshay;


    // Update is called once per frame
    void Update()
    {
        // Refreshed every frame, so a key change from any script shows at once.
        cLLaveshay.text = gameControl.control.llave.ToString();
    }
}
