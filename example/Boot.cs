// The host's part of the boot scene: its objects built in code, as Unity would from the scene file.
using UnityEngine;

public static class Boot
{
	/// <summary>The kept object first (gameControl, SistGyC, musicControlMenu), then cargaSistGyC and carga.</summary>
	public static void Construir ()
	{
		Motor.Iniciar ("boot");
		GameObject control = new GameObject ("gameControl");
		control.SetActive (false);
		AudioSource audio = control.AddComponent<AudioSource> ();
		control.AddComponent<gameControl> ().controlAudio = audio;
		control.AddComponent<SistGyC> ();
		control.AddComponent<musicControlMenu> ().musicMenu = new AudioClip { name = "menu" };
		control.SetActive (true);
		GameObject carga = new GameObject ("carga");
		carga.AddComponent<cargaSistGyC> ();
		carga.AddComponent<carga> ();
	}
}
