// Stand-in for Unity: the small engine types that the game's scripts call (Vector3, Random, Time,
// Debug, Application, JsonUtility, audio, sprites, 2D colliders). No sound, rendering or physics.
using System;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public static class Random
	{
		static System.Random fuente = new System.Random ();

		public static void InitState (int seed) { fuente = new System.Random (seed); }

		public static float Range (float minInclusive, float maxInclusive) => minInclusive + (float)fuente.NextDouble () * (maxInclusive - minInclusive);

		/// <summary>The max is excluded, as in Unity.</summary>
		public static int Range (int minInclusive, int maxExclusive) => maxExclusive > minInclusive ? fuente.Next (minInclusive, maxExclusive) : minInclusive;
	}

	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>Scaled: 0 while timeScale is 0.</summary>
		public static float deltaTime { get; internal set; }
	}

	public static class Debug
	{
		public static void Log (object message) => Console.Error.WriteLine (message);
		public static void LogWarning (object message) => Console.Error.WriteLine ("warning: " + message);
		public static void LogError (object message) => Console.Error.WriteLine ("error: " + message);
	}

	public static class Application
	{
		static string ruta = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData), "unity3d", "DefaultCompany", "puntos");

		/// <summary>The host may point it elsewhere; the folder is made when read.</summary>
		public static string persistentDataPath {
			get { Directory.CreateDirectory (ruta); return ruta; }
			set { ruta = value; }
		}

		public static void Quit () { Motor.Cerrado = true; }
	}

	/// <summary>JSON over the public fields of a [Serializable] class, handed on to System.Text.Json.</summary>
	public static class JsonUtility
	{
		static readonly JsonSerializerOptions opciones = new JsonSerializerOptions { IncludeFields = true };

		public static string ToJson (object obj) => JsonSerializer.Serialize (obj, obj.GetType (), opciones);

		public static T FromJson<T> (string json)
		{
			try {
				return JsonSerializer.Deserialize<T> (json, opciones);
			} catch (JsonException e) {
				throw new ArgumentException ("JSON parse error: " + e.Message, e);
			}
		}
	}

	public class AudioClip : Object { }

	public class Sprite : Object { }

	public class Collider2D : Component { }

	/// <summary>Keeps the state of playback; there is no sound device.</summary>
	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		bool pausado;
		public bool isPlaying { get; private set; }

		public void Play () { isPlaying = true; pausado = false; }
		public void Stop () { isPlaying = false; pausado = false; }
		public void Pause () { if (isPlaying) { isPlaying = false; pausado = true; } }
		public void UnPause () { if (pausado) { isPlaying = true; pausado = false; } }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		/// <summary>Takes effect at the end of the frame, as in Unity.</summary>
		public static void LoadScene (string sceneName) { Motor.escenaPedida = sceneName; }

		public static Scene GetActiveScene () => new Scene { name = Motor.escenaActiva };
	}
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; }

	public class Image : Component { public Sprite sprite; }

	public class Button : Component
	{
		public bool interactable = true;
		public Image image;
	}
}
