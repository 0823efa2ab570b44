/*
 * UI button handlers: three show the loading screen, then load a scene by build index; the others
 * open a store link or quit.
 */
using UnityEngine;

public class Botones : MonoBehaviour {
	public void Menu()
	{
		LoadingScreen.show ();
		Application.LoadLevel (0);
	}
	public void Partido()
	{
		LoadingScreen.show ();
		Application.LoadLevel (1);
	}
	public void Entrenamiento()
	{
		LoadingScreen.show ();
		Application.LoadLevel (2);
	}
	public void MoreGames()
	{
		Application.OpenURL("market://search?q=pub:%22ZalbeRen%22");
	}
	public void QuitGame()
	{
		Application.Quit ();
	}
}
