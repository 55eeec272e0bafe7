/*
 * Keeps two JSON files in the persistent data folder, both written from one serializable record:
 * save.dat holds the best scores, the survival best and the key count copied from
 * gameControl.control, and save1.dat holds the three cron flags. Awake sets the static gyC and
 * reads the cron flags at once; the score file is read only through Cargar, which needs
 * gameControl.control to be set.
 */
using System;
using System.IO;
using UnityEngine;

public class SistGyC : MonoBehaviour
{
	public static SistGyC gyC;
	string ruta;
	string ruta1;
	public string cron1;
	public string cron2;
	public string cron3;

	void Awake() {
		gyC = this;
		ruta = Application.persistentDataPath + "/save.dat";
		ruta1 = Application.persistentDataPath + "/save1.dat";
		CargarTempori ();
	}

	public void CargaAhora() {
		Cargar ();
	}

	public void Guardar() {
		datosGuardados datos = new datosGuardados ();
		datos.maxSC1 = gameControl.control.maxscore;
		datos.maxSC2 = gameControl.control.maxscore2;
		datos.maxSC3 = gameControl.control.maxscore3;
		datos.maxSC4 = gameControl.control.maxscore4;
		datos.maxsurv = gameControl.control.survival;
		datos.llavee = gameControl.control.llave;
		Escribir (ruta, datos);
	}

	public void GuardarLlave() {
		Guardar ();
	}

	/// <summary>
	/// The score fields of this record stay at zero and are written that way, while Guardar writes
	/// the cron fields as "no" into save.dat.
	/// </summary>
	public void GuardarTempori() {
		datosGuardados datos = new datosGuardados ();
		datos.cro1 = cron1;
		datos.cro2 = cron2;
		datos.cro3 = cron3;
		Escribir (ruta1, datos);
	}

	/// <summary>
	/// A missing or unreadable save1.dat leaves every flag at "no".
	/// </summary>
	public void CargarTempori() {
		datosGuardados datos = Leer (ruta1);
		if (datos != null) {
			cron1 = datos.cro1;
			cron2 = datos.cro2;
			cron3 = datos.cro3;
		} else {
			cron1 = "no";
			cron2 = "no";
			cron3 = "no";
		}
	}

	/// <summary>
	/// Without a readable save.dat, every score and the key count are set to zero rather than left
	/// as they were.
	/// </summary>
	public void Cargar() {
		datosGuardados datos = Leer (ruta);
		if (datos != null) {
			gameControl.control.maxscore = datos.maxSC1;
			gameControl.control.maxscore2 = datos.maxSC2;
			gameControl.control.maxscore3 = datos.maxSC3;
			gameControl.control.maxscore4 = datos.maxSC4;
			gameControl.control.survival = datos.maxsurv;
			gameControl.control.llave = datos.llavee;
		} else {
			gameControl.control.maxscore = 0;
			gameControl.control.maxscore2 = 0;
			gameControl.control.maxscore3 = 0;
			gameControl.control.maxscore4 = 0;
			gameControl.control.survival = 0;
			gameControl.control.llave = 0;
		}
	}

	void Escribir(string archivo, datosGuardados datos) {
		File.WriteAllText (archivo, JsonUtility.ToJson (datos));
	}

	/// <summary>
	/// Returns null both when the file is absent and when JsonUtility throws ArgumentException on
	/// malformed text, so callers need only one null check.
	/// </summary>
	datosGuardados Leer(string archivo) {
		if (!File.Exists (archivo)) {
			return null;
		}
		try {
			return JsonUtility.FromJson<datosGuardados> (File.ReadAllText (archivo));
		} catch (ArgumentException) {
			return null;
		}
	}

	[Serializable]
	class datosGuardados {
		public int maxSC1;
		public int maxSC2;
		public int maxSC3;
		public int maxSC4;
		public int maxsurv;
		public int llavee;
		public string cro1 = "no";
		public string cro2 = "no";
		public string cro3 = "no";
	}
}
