/*
 * Activates every non-null object in lista whenever this object is enabled; Chowaj deactivates
 * them, resets Time.timeScale to 1 and disables this object.
 */
using UnityEngine;
using System.Collections.Generic;
 
public class GUI_pauseOff : MonoBehaviour {
	
	public List<GameObject> lista;
	
	public void OnEnable () {
		Pokaz();
	}
	
	public void Pokaz () {
		for ( int a = 0; a < lista.Count; a ++ ){
			if ( lista[a] )  lista[a].gameObject.active = true;
		}
	}
	
	public void Chowaj () {
		for ( int a = 0; a < lista.Count; a ++ ){
			if ( lista[a] ) lista[a].gameObject.active = false;
		}
		Time.timeScale = 1;
		this.gameObject.active = false;
	}

	public void OnMouseDown(){
		Gracz1Stat.goNieRzucaj = true;
	}
}
