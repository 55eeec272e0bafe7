// Test host: builds the objects of the game's scenes in code, as Unity would from the scene files,
// runs frames, and gives each test its own persistentDataPath.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Anfitrion : IDisposable
{
	protected readonly string carpeta = Path.Combine (Path.GetTempPath (), "puntos-" + Guid.NewGuid ());
	protected Text reloj;

	protected Anfitrion () { Application.persistentDataPath = carpeta; }

	public void Dispose ()
	{
		if (Directory.Exists (carpeta)) Directory.Delete (carpeta, true);
	}

	protected static gameControl Control => gameControl.control;
	protected static string Activa => SceneManager.GetActiveScene ().name;
	protected string Archivo (string nombre) => File.ReadAllText (Path.Combine (carpeta, nombre));
	protected void Escribir (string nombre, string texto) => File.WriteAllText (Path.Combine (Application.persistentDataPath, nombre), texto);

	protected static void Arrancar ()
	{
		Boot.Construir ();
		Correr (0.25f);
	}

	protected static void Correr (float segundos, float paso = 0.25f)
	{
		for (float t = 0; t < segundos - 1e-4; t += paso) Motor.Fotograma (paso);
	}

	/// <summary>An object as a scene holds it: its fields set before it wakes.</summary>
	protected static T Poner<T> (Action<T> campos = null) where T : Component
	{
		GameObject go = new GameObject (typeof (T).Name);
		go.SetActive (false);
		T c = go.AddComponent<T> ();
		campos?.Invoke (c);
		go.SetActive (true);
		return c;
	}

	protected static Text Texto () => new GameObject ("texto").AddComponent<Text> ();

	protected static GameObject Inactivo (string nombre = "panel")
	{
		GameObject go = new GameObject (nombre);
		go.SetActive (false);
		return go;
	}

	protected static GameObject Inactivo<T> () where T : Component
	{
		GameObject go = Inactivo (typeof (T).Name);
		go.AddComponent<T> ();
		return go;
	}

	protected static GameObject Objeto (string nombre) => Motor.Escena.First (o => o.name == nombre);

	protected static GameObject[] Clones (string punto) => Motor.Escena.Where (o => o.name == punto + "(Clone)").ToArray ();

	/// <summary>A tap, as the host sends it to the dot under the finger.</summary>
	protected static void Tocar (string punto) => Clones (punto)[0].SendMessage ("OnMouseDown");

	static GameObject Punto<T> () where T : Component
	{
		GameObject go = Motor.Prefab (typeof (T).Name);
		go.AddComponent<T> ();
		return go;
	}

	/// <summary>What every round holds: mostrarScore, pausa and creaPuntos, whose object it returns.</summary>
	static GameObject CreaPuntos ()
	{
		Poner<mostrarScore> (m => m.tscore = Texto ());
		Poner<pausa> (p => p.Vpausa = Inactivo ());
		return Poner<creaPuntos> (c => {
			c.violet = Punto<violeta> (); c.amarill = Punto<amarillo> ();
			c.verd = Punto<verde> (); c.celest = Punto<celeste> ();
		}).gameObject;
	}

	/// <summary>N_1, or N_1Survival.</summary>
	protected void Ronda (bool supervivencia = false)
	{
		GameObject crea = CreaPuntos ();
		if (supervivencia) {
			Poner<trigerEnter> (t => t.controlCreaP = crea);
		} else {
			Poner<mostrarTime> (t => { t.creapunto = crea; t.mtime = reloj = Texto (); });
			Poner<controlLlaves> (k => { k.llave1 = Inactivo<llavee1> (); k.llave2 = Inactivo<llavee2> (); });
			Poner<cuantoLlave> (k => k.cLLaveshay = Texto ());
		}
	}

	/// <summary>N_Multiplayer: the turn panel first, since it holds time.</summary>
	protected controlGame RondaM ()
	{
		controlGame turno = Poner<controlGame> (g => {
			g.turnoPlayer = new GameObject ("turno");
			g.imgPlayer = new GameObject ("imagen").AddComponent<Image> ();
			g.player1 = new Sprite { name = "p1" }; g.player2 = new Sprite { name = "p2" };
		});
		GameObject crea = CreaPuntos ();
		Poner<mostrarTimeM> (t => { t.creapunto = crea; t.mtime = reloj = Texto (); });
		return turno;
	}

	/// <summary>Fixes the draws of controlLlaves, the first two of the round.</summary>
	protected static void Sorteo (int p1, int p2)
	{
		for (int s = 0; ; s++) {
			UnityEngine.Random.InitState (s);
			if (UnityEngine.Random.Range (0, 12) == p1 && UnityEngine.Random.Range (0, 9) == p2) {
				UnityEngine.Random.InitState (s);
				return;
			}
		}
	}

	protected static Button Boton ()
	{
		Button b = new GameObject ("boton").AddComponent<Button> ();
		b.image = b.gameObject.AddComponent<Image> ();
		return b;
	}

	/// <summary>gameoverM: both scores, then the winner.</summary>
	protected static controldeInformacionM Resultados () => Poner<controldeInformacionM> (c => {
		c.time = Texto (); c.scoreP1 = Texto (); c.scoreP2 = Texto ();
		c.butIrMenu = Inactivo (); c.gano1 = Inactivo (); c.gano2 = Inactivo ();
		c.pl1 = Boton ().image; c.pl2 = Boton ().image;
		c.spr1 = new Sprite (); c.spr2 = new Sprite ();
	});
}
