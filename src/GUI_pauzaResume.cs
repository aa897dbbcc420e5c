/*
 * Resumes play on click by calling Chowaj on the assigned GUI_pauseOff.
 */
using UnityEngine;
 
public class GUI_pauzaResume : MonoBehaviour {
	public GUI_pauseOff pauzaScript;
	public void Start () {
	
	}
	
	public void Update () {
	}

	public void OnMouseDown()
	{
		Gracz1Stat.goNieRzucaj = true;
		pauzaScript.Chowaj();
	}
}
