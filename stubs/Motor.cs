// Stand-in for Unity's host side: the frame loop that a player runs. It holds the running scene,
// runs one frame of a given length (Start, Update, the Invoke calls due in scaled time, earliest
// first, then the destroys and the scene load) and lets a host build a scene's objects in code.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Motor
	{
		internal class Llamada { public MonoBehaviour comp; public string metodo; public double cuando; public float repetir; }

		internal static List<GameObject> escena = new List<GameObject> ();
		internal static List<Object> porDestruir = new List<Object> ();
		internal static List<Llamada> llamadas = new List<Llamada> ();
		internal static string escenaActiva, escenaPedida;
		internal static double tiempo;

		/// <summary>The running scene's objects, for a host to find what a tap or a trigger reaches.</summary>
		public static IReadOnlyList<GameObject> Escena => escena;

		/// <summary>Set by Application.Quit: no frame runs after it.</summary>
		public static bool Cerrado { get; internal set; }

		/// <summary>Clears every object, kept ones included, and opens the first scene.</summary>
		public static void Iniciar (string primeraEscena)
		{
			foreach (GameObject go in escena.ToArray ()) Eliminar (go);
			porDestruir.Clear (); llamadas.Clear ();
			escenaActiva = primeraEscena; escenaPedida = null;
			tiempo = 0; Time.timeScale = 1; Cerrado = false;
			Advertisement.Reiniciar ();
		}

		/// <summary>A prefab: an object kept out of the running scene, so only its clones wake and start.</summary>
		public static GameObject Prefab (string nombre)
		{
			GameObject go = new GameObject (nombre) { prefab = true };
			escena.Remove (go);
			return go;
		}

		public static void Fotograma (float segundos)
		{
			if (Cerrado) return;
			Time.deltaTime = segundos * Time.timeScale;
			tiempo += Time.deltaTime;
			foreach (MonoBehaviour m in Activos ())
				if (!m.iniciado) { m.iniciado = true; m.Llamar ("Start", null); }
			foreach (MonoBehaviour m in Activos ())
				if (m.iniciado) m.Llamar ("Update", null);
			Llamada l;
			while ((l = llamadas.Where (x => x.cuando <= tiempo + 1e-4).MinBy (x => x.cuando)) != null) {
				if (l.repetir > 0) l.cuando += l.repetir; else llamadas.Remove (l);
				l.comp.Llamar (l.metodo, null);
			}
			foreach (Object o in porDestruir.ToArray ()) Eliminar (o);
			porDestruir.Clear ();
			if (escenaPedida != null) {
				foreach (GameObject go in escena.ToArray ()) if (!go.conservado) Eliminar (go);
				escenaActiva = escenaPedida;
				escenaPedida = null;
			}
			llamadas.RemoveAll (l => !l.comp);
		}

		static List<MonoBehaviour> Activos ()
		{
			List<MonoBehaviour> lista = new List<MonoBehaviour> ();
			foreach (GameObject go in escena.ToArray ())
				if (go.activo) foreach (Component c in go.componentes) if (c is MonoBehaviour m && m.despierto && m.enabled) lista.Add (m);
			return lista;
		}

		internal static void Programar (MonoBehaviour comp, string metodo, float espera, float repetir)
		{
			llamadas.Add (new Llamada { comp = comp, metodo = metodo, cuando = tiempo + espera, repetir = repetir });
		}

		static void Eliminar (Object o)
		{
			o.destruido = true;
			if (o is GameObject go) {
				escena.Remove (go);
				foreach (Component c in go.componentes) c.destruido = true;
			}
		}
	}
}
