using UnityEngine;

public class cargaSistGyC : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
		// Runs in Start, so SistGyC and gameControl, if they live in this scene, have already set
		// their statics in Awake.
		SistGyC.gyC.CargaAhora ();
    }
}
