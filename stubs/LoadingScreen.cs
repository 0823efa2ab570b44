// Stand-in for the loading-screen asset.
using System;

public class LoadingScreen {
	public static void show ()
	{
		Console.WriteLine("Pantalla de carga");
	}
}
