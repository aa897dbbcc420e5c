/*
 * Pauses or resumes play on a P or Escape key press or a click: pausing sets Time.timeScale to 0
 * and activates pauseOff, resuming sets it to 1 and calls Chowaj.
 */
using UnityEngine;
 
public class GUI_pause : MonoBehaviour {
	
	public GameObject pauseOff;
	
	private GUI_pauseOff pauzaScript;
	
	public void Awake () {
		// pauseOff must be assigned and carry a GUI_pauseOff, or resuming fails.
		pauzaScript = pauseOff.GetComponent<GUI_pauseOff>();
	}
	
	public void LateUpdate () {
		// pajza
		if (Input.GetKeyDown(KeyCode.P)|| Input.GetKeyDown(KeyCode.Escape)){
			if( Time.timeScale != 0 ){
		 		Time.timeScale = 0;
		 		pauseOff.active=true;
 			}else{
		 		Time.timeScale = 1;
		 		pauzaScript.Chowaj();
		 	}
		 } else if ( Time.timeScale == 0 ){
		 	if ( Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.P) ){
		 		Time.timeScale = 1;
		 		pauzaScript.Chowaj();
			}
		}
	}

	public void OnMouseDown()
	{
		Gracz1Stat.goNieRzucaj = true;
		if( Time.timeScale != 0 ){
	 		Time.timeScale = 0;
	 		pauseOff.active=true;
		}else{
	 		Time.timeScale = 1;
	 		pauzaScript.Chowaj();
	 	}
	}
}
