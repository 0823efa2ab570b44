/*
 * Holds only an open flag, which MenuManager sets when switching menus.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	public bool IsOpen;
}
