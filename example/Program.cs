// Example host: builds the boot scene, runs frames until the menu opens, and prints what the game
// loaded from save.dat and save1.dat.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

Boot.Construir ();
for (int i = 0; i < 10 && SceneManager.GetActiveScene ().name != "menu"; i++) Motor.Fotograma (0.02f);
gameControl g = gameControl.control;
Console.WriteLine ("scene: " + SceneManager.GetActiveScene ().name);
Console.WriteLine ("music: " + g.controlAudio.clip + (g.controlAudio.isPlaying ? ", playing" : ", stopped") + (g.controlAudio.loop ? ", looped" : ""));
Console.WriteLine ("saves: " + Application.persistentDataPath);
Console.WriteLine ("keys: " + g.llave);
Console.WriteLine ("bests: " + g.maxscore + " " + g.maxscore2 + " " + g.maxscore3 + " " + g.maxscore4 + ", survival " + g.survival);
Console.WriteLine ("unlocks: " + SistGyC.gyC.cron1 + " " + SistGyC.gyC.cron2 + " " + SistGyC.gyC.cron3);
