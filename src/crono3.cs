/*
 * Once cron3 is "si", Iniciar hides ste and prellave; it runs at start and again right after a
 * purchase.
 */
using UnityEngine;

public class crono3 : MonoBehaviour
{
	public GameObject ste;
	public GameObject prellave;
	// Start is called before the first frame update
	void Start()
	{
		Iniciar ();
	}

	public void Iniciar()
	{
		if (SistGyC.gyC.cron3=="si") {
			ste.SetActive(false);
			prellave.SetActive(false);
		}
	}
	public void CalculaLlaves(){
		// A key count above 11 means at least twelve, the cost; both saves run so the lowered key
		// count and the flag are written to disk.
		if (gameControl.control.llave > 11) {
			gameControl.control.llave = gameControl.control.llave - 12;
			SistGyC.gyC.cron3 = "si";
			SistGyC.gyC.GuardarTempori ();
			SistGyC.gyC.Guardar ();
			Iniciar ();
		}
	}
}
