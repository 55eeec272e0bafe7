// Stand-in for the Unity Ads service: no network and no ad. Once initialized a placement is ready,
// and Show reports Finished unless a test sets the result it reports.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		static bool iniciado;
		public static ShowResult resultado = ShowResult.Finished;

		public static bool isSupported => true;

		public static void Initialize (string gameId) { iniciado = true; }

		public static bool IsReady (string placementId) => iniciado;

		public static void Show (string placementId, ShowOptions options)
		{
			options?.resultCallback?.Invoke (iniciado ? resultado : ShowResult.Failed);
		}

		internal static void Reiniciar () { iniciado = false; resultado = ShowResult.Finished; }
	}
}
