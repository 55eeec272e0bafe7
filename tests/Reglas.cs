// The rules and branches that the game's jobs rest on, related cases grouped.
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class Reglas : Anfitrion
{
	[Fact]
	public void LasRecogidasSalenSoloASuTiempoYSorteo ()
	{
		var casos = new (int modo, int p1, int p2, float segundos, bool una, bool dos)[] {
			(10, 9, 8, 7.25f, false, false),
			(20, 10, 8, 16f, false, false),
			(20, 10, 8, 16.25f, true, false),
			(30, 10, 7, 25.25f, false, false),
			(30, 10, 8, 25.25f, false, true),
			(60, 10, 8, 30f, false, false),
		};
		foreach (var c in casos) {
			Arrancar ();
			Control.timeGame = c.modo;
			Sorteo (c.p1, c.p2);
			Ronda ();
			Correr (c.segundos);
			Assert.Equal (c.una, Objeto ("llavee1").activeSelf);
			Assert.Equal (c.dos, Objeto ("llavee2").activeSelf);
		}
	}

	[Fact]
	public void UnAnuncioSaltadoNoPremia_YUnSegundoNoSeMuestra ()
	{
		Arrancar ();
		GameObject premio = Inactivo ();
		UnityAdsButton anuncio = Poner<UnityAdsButton> (a => a.recompenza = premio);
		Correr (0.25f);
		Advertisement.resultado = ShowResult.Skipped;
		anuncio.ShowAd ();
		Assert.False (premio.activeSelf);
		Advertisement.resultado = ShowResult.Finished;
		anuncio.ShowAd ();
		Assert.False (premio.activeSelf);
	}

	[Fact]
	public void SinLlavesSuficientesNoSeDesbloqueaNada ()
	{
		Arrancar ();
		Control.llave = 5;
		crono2 dos = Poner<crono2> (c => { c.ste = new GameObject (); c.prellave = new GameObject (); });
		dos.CalculaLlaves ();
		Control.llave = 11;
		crono3 tres = Poner<crono3> (c => { c.ste = new GameObject (); c.prellave = new GameObject (); });
		tres.CalculaLlaves ();
		Assert.Equal (11, Control.llave);
		Assert.Equal (new[] { "no", "no" }, new[] { SistGyC.gyC.cron2, SistGyC.gyC.cron3 });
		Assert.True (dos.ste.activeSelf && tres.prellave.activeSelf);
	}

	[Fact]
	public void UnEmpateLoGanaElJugadorDos ()
	{
		Arrancar ();
		Control.player1 = Control.player2 = 30;
		controldeInformacionM res = Resultados ();
		Correr (1.25f);
		Assert.True (res.gano2.activeSelf);
		Assert.False (res.gano1.activeSelf);
	}

	[Fact]
	public void SinTiempoElMejorEsElDeSupervivencia ()
	{
		Arrancar ();
		Control.timeGame = 10;
		Poner<iraTipoGame> ().Asurvival ();
		Correr (0.25f);
		Poner<mostrarScore> (m => m.tscore = Texto ()).score = 50;
		Poner<menu> ().Menu ();
		Assert.Equal (50, Control.survival);
		Assert.Equal (0, Control.maxscore);
		Assert.Contains ("\"maxsurv\":50", Archivo ("save.dat"));
	}
}
