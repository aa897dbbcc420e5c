/*
 * Switches between menu windows. Start reads the saved level, shows it in two texts, and opens
 * noweOkno. It then checks every frame and calls ZmienOkno whenever noweOkno differs from
 * aktualnieOtwarteOkno. So a window change only requires assigning noweOkno.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class rozwojObslugaOkien : MonoBehaviour {

public GameObject oknoStatystyk;
public GameObject pusteOkno; // PUSTE OKNO
public GameObject oknoCredits;
public GameObject aktualnieOtwarteOkno;
public GameObject noweOkno;

[System.NonSerialized]
public static string nazwaNowegoOkna;
public GUIText GUI_lvlGO;
public GUIText GUI_lvlGOOBW;


public virtual IEnumerator Start(){
	// PlayerPrefs.GetInt returns 0 when the key is missing, for example after a reset.
	Gracz1Stat.lvl = PlayerPrefs.GetInt("lvl");
	GUI_lvlGO.text = Gracz1Stat.lvl + " level";
	GUI_lvlGOOBW.text = GUI_lvlGO.text;
	this.ZmienOkno();
	for(;;){
		if(aktualnieOtwarteOkno != noweOkno){

			this.ZmienOkno();
		}
		
		yield return new WaitForEndOfFrame();
	}
}

public virtual void  ZmienOkno (){
	noweOkno.SetActiveRecursively(true);
	((okno_upgrade) noweOkno.GetComponent(typeof(okno_upgrade))).Pokaz();

	// Leaving the credits for any window other than the empty one also hides the empty window.
	if(aktualnieOtwarteOkno == oknoCredits && noweOkno != pusteOkno) ((okno_upgrade) pusteOkno.GetComponent(typeof(okno_upgrade))).Chowaj();
	// The current window is hidden unless the target is the credits.
	if(aktualnieOtwarteOkno != null && noweOkno != oknoCredits) ((okno_upgrade) aktualnieOtwarteOkno.GetComponent(typeof(okno_upgrade))).Chowaj();
	
	aktualnieOtwarteOkno = noweOkno;
}
}
