// One short test for each job of the game, run through the game's scripts as its scenes join them.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Trabajos : Anfitrion
{
	[Fact]
	public void Inicio_CargaLasPartidasYAbreElMenuConSuMusica ()
	{
		Escribir ("save.dat", "{\"maxSC1\":120,\"maxSC2\":200,\"maxSC3\":30,\"maxSC4\":5,\"maxsurv\":77,\"llavee\":4}");
		Escribir ("save1.dat", "{\"cro1\":\"si\",\"cro2\":\"no\",\"cro3\":\"si\"}");
		Arrancar ();
		Assert.Equal ("menu", Activa);
		Assert.Equal ("menu", Control.controlAudio.clip.name);
		Assert.True (Control.controlAudio.isPlaying && Control.controlAudio.loop);
		Assert.Equal (new[] { 120, 200, 30, 5, 77, 4 }, new[] { Control.maxscore, Control.maxscore2, Control.maxscore3, Control.maxscore4, Control.survival, Control.llave });
		Assert.Equal (new[] { "si", "no", "si" }, new[] { SistGyC.gyC.cron1, SistGyC.gyC.cron2, SistGyC.gyC.cron3 });
	}

	[Fact]
	public void Partidas_IlegibleOAusenteDaCeroYNo_YCadaArchivoGuardaLoSuyo ()
	{
		Escribir ("save.dat", "{\"maxSC1\":\"roto\"");
		Arrancar ();
		Assert.Equal (0, Control.maxscore + Control.maxscore2 + Control.survival + Control.llave);
		Assert.Equal (new[] { "no", "no", "no" }, new[] { SistGyC.gyC.cron1, SistGyC.gyC.cron2, SistGyC.gyC.cron3 });
		SistGyC.gyC.cron2 = "si";
		SistGyC.gyC.GuardarTempori ();
		Control.maxscore3 = 50;
		SistGyC.gyC.Guardar ();
		Arrancar ();
		Assert.Equal (50, Control.maxscore3);
		Assert.Equal ("si", SistGyC.gyC.cron2);
	}

	[Fact]
	public void Pantallas_CadaBotonLlegaASuEscena ()
	{
		Arrancar ();
		var botones = new (Action boton, string escena)[] {
			(() => Poner<scpPlay> ().IrMenu (), "tipoGame"),
			(() => Poner<stadistica> ().DMenuAStadistica (), "stadistica"),
			(() => Poner<stadistica> ().DStadisticaAMenu (), "menu"),
			(() => Poner<creditos> ().DMenuACreditos (), "creditos"),
			(() => Poner<creditos> ().DCreditosAMenu (), "menu"),
			(() => Poner<multiplayer> ().Multiplayer (), "selecPlayer"),
			(() => Poner<volverr> ().Amenu (), "menu"),
			(() => Poner<aselecPlayer> ().aselect (), "selecPlayer"),
			(() => Poner<multiplayerControler> ().siguiente (), "selecTempMulti"),
			(() => Poner<cuantoTiempoM> ().TiempoyJugar (), "pantallaCargaMusicMultiplayer"),
			(() => Poner<volver> ().Amenu (), "menu"),
			(() => Poner<iraTipoGame> ().Anormal (), "menuPosparti"),
			(() => Poner<volver> ().AtipoGame (), "tipoGame"),
			(() => Poner<iraTipoGame> ().Asurvival (), "pantallaCargaMusicSurvi"),
			(() => Poner<PcargaMusic> (p => p.nombreEscena = "N_1Survival"), "N_1Survival"),
		};
		foreach (var (boton, escena) in botones) {
			boton ();
			Correr (0.25f);
			Assert.Equal (escena, Activa);
		}
		AudioClip ronda = new AudioClip { name = "ronda" };
		Poner<musicControl> (m => { m.newmusic = ronda; m.nombreScena = "N_1"; }).CambiaMusic ();
		Correr (0.25f);
		Assert.Equal ("N_1", Activa);
		Assert.Same (ronda, Control.controlAudio.clip);
		Assert.True (Control.controlAudio.loop);
		Assert.False (Control.controlAudio.isPlaying);
	}

	[Fact]
	public void RondaConTiempo_PuntuaLosToquesYAcabaEnGameOver ()
	{
		Arrancar ();
		Poner<cuantoTiempo> (c => c.cuantoTime = 10).TiempoyJugar ();
		Correr (0.25f);
		Assert.Equal ("pantallaCargaMusic", Activa);
		Assert.Equal (10, Control.timeGame);
		Poner<musicControl> (m => m.nombreScena = "N_1").CambiaMusic ();
		Correr (0.25f);
		Ronda ();
		Correr (2.5f);
		Assert.True (Control.controlAudio.isPlaying);
		string[] colores = { "violeta", "amarillo", "verde", "celeste" };
		Assert.Equal (new[] { 2, 1, 1, 1 }, colores.Select (c => Clones (c).Length));
		foreach (string c in colores) Tocar (c);
		Correr (0.25f);
		Assert.Equal ("Score: 100", mostrarScore.mscore.tscore.text);
		Assert.Equal (new[] { 1, 0, 0, 0 }, colores.Select (c => Clones (c).Length));
		Correr (8f);
		Assert.Equal ("Time: 0", reloj.text);
		int puntos = Motor.Escena.Count;
		Correr (0.25f);
		Assert.Equal (puntos, Motor.Escena.Count);
		Assert.True (Control.controlAudio.isPlaying);
		Correr (0.25f);
		Assert.Equal ("gameover", Activa);
		Assert.False (Control.controlAudio.isPlaying);
		Assert.Equal (100, Control.score);
	}

	[Fact]
	public void Pausa_CongelaElTiempoYLosToques ()
	{
		Arrancar ();
		Control.timeGame = 10;
		Ronda ();
		Correr (1.5f);
		pausa.pausar.Pausa ();
		string antes = reloj.text;
		Correr (2f);
		Assert.Equal (antes, reloj.text);
		Assert.False (Control.controlAudio.isPlaying);
		Assert.True (pausa.pausar.Vpausa.activeSelf);
		Tocar ("violeta");
		Correr (0.25f);
		Assert.Equal (0, mostrarScore.mscore.score);
		Assert.Single (Clones ("violeta"));
		pausa.pausar.Play ();
		Assert.True (Control.controlAudio.isPlaying);
		Assert.False (pausa.pausar.Vpausa.activeSelf);
		Tocar ("violeta");
		Correr (0.25f);
		Assert.Equal (20, mostrarScore.mscore.score);
		Correr (1f);
		Assert.NotEqual (antes, reloj.text);
		pausa.pausar.Pausa ();
		pausa.pausar.Reiniciar ();
		Correr (0.25f);
		Assert.Equal ("N_1", Activa);
		Assert.Equal (1, Time.timeScale);
		Ronda ();
		Control.controlAudio.clip = new AudioClip { name = "ronda" };
		pausa.pausar.Menu ();
		Correr (0.25f);
		Assert.Equal ("menu", Activa);
		Assert.Equal ("menu", Control.controlAudio.clip.name);
		Assert.True (Control.controlAudio.isPlaying);
	}

	[Fact]
	public void GameOver_MuestraLaRondaYGuardaElMejorDelModo ()
	{
		Arrancar ();
		Control.maxscore2 = 10;
		Poner<cuantoTiempo> (c => c.cuantoTime = 20).TiempoyJugar ();
		Correr (0.25f);
		Ronda ();
		Correr (1.5f);
		Tocar ("violeta");
		Correr (20f);
		Assert.Equal ("gameover", Activa);
		controldeInformacion info = Poner<controldeInformacion> (c => { c.time = Texto (); c.score = Texto (); c.maxScore = Texto (); });
		Correr (0.25f);
		Assert.Equal (new[] { "Time: 20", "Score: 20", "Max Score: 10" }, new[] { info.time.text, info.score.text, info.maxScore.text });
		Poner<play> ().Play ();
		Correr (0.25f);
		Assert.Equal ("N_1", Activa);
		Assert.Equal (20, Control.maxscore2);
		Assert.Contains ("\"maxSC2\":20", Archivo ("save.dat"));
		Control.timeGame = 60;
		Poner<menu> ().Menu ();
		Correr (0.25f);
		Assert.Equal ("menu", Activa);
		Assert.Equal (20, Control.maxscore4);
		Assert.True (Control.controlAudio.isPlaying);
	}

	[Fact]
	public void LlavesEnRonda_LaRecogidaSaleASuTiempoYSumaLlaves ()
	{
		Arrancar ();
		Control.timeGame = 10;
		Sorteo (10, 0);
		Ronda ();
		Correr (7f);
		Assert.False (Objeto ("llavee1").activeSelf);
		Correr (0.25f);
		Assert.True (Objeto ("llavee1").activeSelf);
		Objeto ("llavee1").GetComponent<llavee1> ().Llavemas1 ();
		Objeto ("llavee2").GetComponent<llavee2> ().Llavemas2 ();
		Correr (0.25f);
		Assert.Equal (3, Control.llave);
		Assert.DoesNotContain (Motor.Escena, o => o.name == "llavee1");
		Assert.Equal ("3", Objeto ("cuantoLlave").GetComponent<cuantoLlave> ().cLLaveshay.text);
	}

	[Fact]
	public void Anuncio_UnVideoTerminadoDaUnaLlaveGuardada ()
	{
		Arrancar ();
		GameObject premio = Inactivo<dar1llave> ();
		premio.GetComponent<dar1llave> ().fondoLlave = premio;
		UnityAdsButton anuncio = Poner<UnityAdsButton> (a => a.recompenza = premio);
		Correr (0.25f);
		Assert.True (anuncio.GetComponent<Button> ().interactable);
		anuncio.ShowAd ();
		Assert.True (premio.activeSelf);
		premio.GetComponent<dar1llave> ().DarOneLlave ();
		Correr (0.25f);
		Assert.Equal (1, Control.llave);
		Assert.Contains ("\"llavee\":1", Archivo ("save.dat"));
		Assert.True (premio == null);
	}

	[Fact]
	public void Cronos_DesbloqueanConLlavesYQuedanDesbloqueados ()
	{
		Arrancar ();
		Control.llave = 3;
		crono1 crono = Poner<crono1> (c => { c.ste = new GameObject ("candado"); c.prellave = new GameObject ("precio"); });
		Correr (0.25f);
		Assert.True (crono.ste.activeSelf);
		crono.CalculaLlaves ();
		Assert.Equal (1, Control.llave);
		Assert.False (crono.ste.activeSelf || crono.prellave.activeSelf);
		Assert.Contains ("\"cro1\":\"si\"", Archivo ("save1.dat"));
		Assert.Contains ("\"llavee\":1", Archivo ("save.dat"));
		Arrancar ();
		crono = Poner<crono1> (c => { c.ste = new GameObject ("candado"); c.prellave = new GameObject ("precio"); });
		Correr (0.25f);
		Assert.False (crono.ste.activeSelf || crono.prellave.activeSelf);
	}

	[Fact]
	public void Estadisticas_CadaFilaMuestraSuMejor ()
	{
		Escribir ("save.dat", "{\"maxSC1\":1,\"maxSC2\":2,\"maxSC3\":3,\"maxSC4\":4,\"maxsurv\":5}");
		Arrancar ();
		string[] filas = { "sc1", "sc2", "sc3", "sc4", "sur" };
		cargaStadistica[] textos = filas.Select (f => Poner<cargaStadistica> (c => { c.cualscore = f; c.sdistScore = Texto (); })).ToArray ();
		Correr (0.25f);
		Assert.Equal (new[] { " Max Score: 1", " Max Score: 2", " Max Score: 3", " Max Score: 4", " Survival: 5" }, textos.Select (t => t.sdistScore.text));
	}

	[Fact]
	public void Supervivencia_UnPuntoAbajoAcabaLaRonda ()
	{
		Arrancar ();
		Control.survival = 30;
		Ronda (true);
		Correr (1.5f);
		Tocar ("violeta");
		Tocar ("verde");
		Correr (0.25f);
		Objeto ("trigerEnter").SendMessage ("OnTriggerEnter2D", new GameObject ("punto").AddComponent<Collider2D> ());
		int puntos = Motor.Escena.Count;
		Correr (0.75f);
		Assert.Equal (puntos, Motor.Escena.Count);
		Correr (0.25f);
		Assert.Equal ("gameoverSurv", Activa);
		Assert.False (Control.controlAudio.isPlaying);
		mostrarResultgoSurv res = Poner<mostrarResultgoSurv> (m => { m.score = Texto (); m.maxScore = Texto (); });
		Correr (0.25f);
		Assert.Equal (new[] { "Score: 60", "Max Score: 30" }, new[] { res.score.text, res.maxScore.text });
		Poner<iraTipoGame> ().Jugarsurvival ();
		Correr (0.25f);
		Assert.Equal ("N_1Survival", Activa);
		Assert.True (Control.controlAudio.isPlaying);
		Assert.Contains ("\"maxsurv\":60", Archivo ("save.dat"));
	}

	[Fact]
	public void DosJugadores_JueganPorTurnosYGanaElMayor ()
	{
		Arrancar ();
		multiplayerControler sel = Poner<multiplayerControler> (m => {
			m.butContinio = Inactivo ();
			m.player1 = Boton (); m.player2 = Boton ();
			m.sprPlayer1 = new Sprite (); m.sprPlayer2 = new Sprite ();
		});
		Correr (0.25f);
		sel.cotar ();
		sel.cotar ();
		Assert.False (sel.butContinio.activeSelf);
		sel.cotar2 ();
		Assert.True (sel.butContinio.activeSelf);
		Assert.Same (sel.sprPlayer2, sel.player2.image.sprite);
		Control.player1 = 5;
		Poner<cuantoTiempoM> (c => c.cuantoTime = 10).TiempoyJugar ();
		Correr (0.25f);
		Assert.Equal (0, Control.player1);
		controlGame turno = RondaM ();
		Correr (2f);
		Assert.Equal ("Time: 10", reloj.text);
		Assert.Empty (Clones ("violeta"));
		Assert.Same (turno.player1, turno.imgPlayer.sprite);
		turno.Jugar ();
		Assert.False (turno.turnoPlayer.activeSelf);
		Correr (1.5f);
		Tocar ("violeta");
		Correr (10f);
		Assert.Equal ("N_Multiplayer", Activa);
		Assert.Equal (20, Control.player1);
		turno = RondaM ();
		Correr (0.25f);
		Assert.Same (turno.player2, turno.imgPlayer.sprite);
		turno.Jugar ();
		Correr (11.5f);
		Assert.Equal ("gameoverM", Activa);
		controldeInformacionM res = Resultados ();
		Correr (0.75f);
		Assert.Equal (new[] { "Score: 20", "Score: 0" }, new[] { res.scoreP1.text, res.scoreP2.text });
		Assert.False (res.butIrMenu.activeSelf);
		Correr (0.5f);
		Assert.True (res.butIrMenu.activeSelf && res.gano1.activeSelf);
		Assert.False (res.gano2.activeSelf);
		Poner<menuM> ().Menu ();
		Correr (0.25f);
		Assert.Equal ("menu", Activa);
		Assert.Equal ("menu", Control.controlAudio.clip.name);
	}

	[Fact]
	public void Salir_CierraElJuego ()
	{
		Arrancar ();
		Poner<quit> ().Cerrar ();
		Poner<scpPlay> ().IrMenu ();
		Correr (0.25f);
		Assert.True (Motor.Cerrado);
		Assert.Equal ("menu", Activa);
	}

	[Fact]
	public void Activa_EnciendeSuObjetoAlDespertar ()
	{
		Motor.Iniciar ("menu");
		GameObject obj = Inactivo ();
		Poner<activa> (a => a.obj1 = obj);
		Assert.True (obj.activeSelf);
	}
}
