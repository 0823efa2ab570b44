/*
 * Drives the example host with scripted standard input and compares its whole console output
 * against an expected transcript. Jugar redirects the console, runs Program.Main to the end of the
 * input, and prefixes every expected transcript with the menu status and a loading-screen line.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	static void Jugar(string entrada, string salida)
	{
		var consola = new StringWriter();
		Console.SetIn(new StringReader(entrada));
		Console.SetOut(consola);
		Program.Main();
		// The comparison is exact, so any change in wording, spacing or line order fails the test.
		Assert.Equal("Menu\nPantalla de carga\n" + salida, consola.ToString());
	}

	[Fact]
	public void BotonesDelMenu()
	{
		Jugar("Partido\nEntrenamiento\nMenu\nMoreGames\nQuitGame\nPartido\n",
			"00:00 KICK_OFF - controles on\nPantalla de carga\nKICK_OFF - controles on\nPantalla de carga\nMenu\n"
			+ "Abre market://search?q=pub:%22ZalbeRen%22\nMenu\nMenu\n");
	}

	[Fact]
	public void PartidoConDescansoYFinal()
	{
		// At 0.14 seconds per frame, "109" runs Math.Round(778.57) = 779 frames, which is enough
		// for the marker to reach 45:00.
		Time.deltaTime = 0.14f;
		Jugar("Partido\n109\n2\nReanudarTiempo\nReanudaSegundaParte\n109\n",
			"00:00 KICK_OFF - controles on\nPitido\n45:00 TIEMPO menuTiempo controles off\n"
			+ "Interstitial AdmobMIRETRA_Interstitial\n45:00 TIEMPO menuTiempo controles off\n"
			+ "45:00 TIEMPO menuTiempo controles off\n45:00 KICK_OFF menuTiempo controles off\n"
			+ "Pitido\n90:00 TIEMPO menuTiempoFinish controles off\n");
		// Time.deltaTime is static and shared, so it is put back for the tests that expect 0.02.
		Time.deltaTime = 0.02f;
	}

	[Fact]
	public void PausaDelPartido()
	{
		// At the default 0.02, each "1" runs 50 frames; after the pause the marker stays at 00:25
		// until play resumes.
		Jugar("Partido\n1\nesc\n1\nReanudarTiempo\nReanudaPartido\n1\n",
			"00:00 KICK_OFF - controles on\n00:25 KICK_OFF - controles on\n00:25 TIEMPO menuPause controles off\n"
			+ "00:25 TIEMPO menuPause controles off\n00:25 TIEMPO menuPause controles off\n00:25 REANUDAR menuPause controles off\n"
			+ "00:51 REANUDAR menuPause controles off\n");
	}

	[Fact]
	public void Entrenamiento()
	{
		Jugar("Entrenamiento\nesc\nMuestraInterstitial\n",
			"KICK_OFF - controles on\nTIEMPO menuPause controles off\n"
			+ "Interstitial AdmobVNTIS_Interstitial\nTIEMPO menuPause controles off\n");
	}
}
