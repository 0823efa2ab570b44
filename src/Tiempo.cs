/*
 * Runs a football match clock shown as mm:ss, stopping at half time (45:00) and full time (90:00)
 * with a whistle, a menu, hidden controls and an interstitial ad two seconds later. Update
 * advances the clock only while not paused, and Escape pauses it at any time. The public methods
 * pause or resume the clock and set the match state on inGame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tiempo : MonoBehaviour {

    public Text tiempoMarcador;
    public InGameState_Script inGame;
    public MenuManager menuManager;
    public Menu menuTiempo;
    public Menu menuTiempoFinish;
    public Menu menuPause;
    public GameObject controles;
    private float tiempo;
    private int minutos, segundos;
    private bool paused;
    private bool tiempoTerminado;
    public AudioSource pitido;


    void Start()
    {
        AdmobMIRETRA_Interstitial._get();
    }


    void Update()
    {
        if (!paused)
        {
            // At 25 game seconds per real second, each half of 2700 game seconds lasts 108 real
            // seconds; the clock stops at a half's end.
            tiempo = Mathf.Min(tiempo + Time.deltaTime * 25f, Mathf.FloorToInt(tiempo / 2700 + 1) * 2700);
            minutos = Mathf.FloorToInt(tiempo / 60);
            // For example, tiempo 2735.4 gives 45 minutes and 35 seconds.
            segundos = Mathf.FloorToInt(tiempo - minutos * 60);

            tiempoMarcador.text = string.Format("{0:00}:{1:00}", minutos, segundos);

            // The clamp above leaves tiempo at exactly 2700 or 5400, so this check is reached once
            // the cap is hit. Setting paused stops it from repeating.
            if (minutos == 45 && segundos == 0)
            {
                pitido.Play();

                paused = true;
                inGame.state = InGameState_Script.InGameState.TIEMPO;

                menuManager.ShowMenu(menuTiempo);
                controles.SetActive(false);
                // The method is called by name as a string, so renaming MuestraInterstitial would
                // silently drop the delayed ad.
                Invoke("MuestraInterstitial", 2.0f);
            }
            else if (minutos == 90 && segundos == 0)
            {
                pitido.Play();

                paused = true;
                inGame.state = InGameState_Script.InGameState.TIEMPO;

                menuManager.ShowMenu(menuTiempoFinish);
                controles.SetActive(false);
                Invoke("MuestraInterstitial", 2.0f);
            }
        }

        //BOTON ESC
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            menuManager.ShowMenu(menuPause);

            paused = true;
            inGame.state = InGameState_Script.InGameState.TIEMPO;
            controles.SetActive(false);
        }
    }

    public void MuestraInterstitial()
    {
        AdmobMIRETRA_Interstitial._showInterstitial();
    }

    public void PararTiempo()
    {
        paused = true;
    }

    public void ReanudarTiempo()
    {
        paused = false;
        // Moving one game second past 45:00 keeps the half-time check from firing again on the
        // next frame. At 2701 the cap becomes 5400.
        tiempo += 1f;
    }
    
    public void PausePartido()
    {
        inGame.state = InGameState_Script.InGameState.TIEMPO;
    }

    public void ReanudaPartido()
    {
        inGame.state = InGameState_Script.InGameState.REANUDAR;
    }

    public void ReanudaSegundaParte()
    {
        inGame.state = InGameState_Script.InGameState.KICK_OFF;
        tiempoTerminado = false;
    }
}
