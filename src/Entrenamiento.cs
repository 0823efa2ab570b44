/*
 * On Escape, this opens the pause menu, sets the in-game state to TIEMPO and hides the controls;
 * Start calls the interstitial _get, and MuestraInterstitial shows the interstitial.
 */
using UnityEngine;

public class Entrenamiento : MonoBehaviour {
	public MenuManager menuManager;
	public Menu menuPause;
	public GameObject controles;
	public InGameState_Script inGame;

	void Start () {
		AdmobVNTIS_Interstitial._get();
	}

	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			menuManager.ShowMenu(menuPause);
			inGame.state = InGameState_Script.InGameState.TIEMPO;
			controles.SetActive(false);
		}

	}

	public void MuestraInterstitial()
	{	
		AdmobVNTIS_Interstitial._showInterstitial();
	}
}
