/*
 * Starts the round music and spawns the four point prefabs, each on its own InvokeRepeating timer.
 */
using UnityEngine;

public class creaPuntos : MonoBehaviour
{
	public GameObject violet;
	public GameObject amarill;
	public GameObject verd;
	public GameObject celest;




    // Start is called before the first frame update
    void Start()
    {
        gameControl.control.controlAudio.Play ();
		InvokeRepeating ("CreaPVioleta", 1, 1);
		InvokeRepeating ("CreaPamarill", 2, 1.7f);
		InvokeRepeating ("CreaPverd", 1, 2);
		InvokeRepeating ("CreaPcelest", 1.5f, 1.3f);
    }

	void CreaPVioleta()
	{
		Instantiate (violet);
	}
	void CreaPamarill()
	{
		Instantiate (amarill);
	}
	void CreaPverd()
	{
		Instantiate (verd);
	}
	void CreaPcelest()
	{
		Instantiate (celest);
	}
	/// <summary>
	/// Called by name through SendMessage from mostrarTime and mostrarTimeM when time runs out;
	/// stops every spawner at once.
	/// </summary>
	void CancelInvok(){
		CancelInvoke ();
	}
}
