// Stand-in for the match's state machine: only the states that the scripts set.
using UnityEngine;

public class InGameState_Script : MonoBehaviour {
	public enum InGameState { KICK_OFF, TIEMPO, REANUDAR }
	public InGameState state;
}
