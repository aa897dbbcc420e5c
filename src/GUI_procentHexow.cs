/*
 * Once a second while Gracz1Stat.zyje holds, shows the current level and lista[0] as a percentage,
 * plus lista[1] to lista[5] in a dimmer text; a level change triggers the podskakuj bounce, and
 * certain quests get the level reported.
 */
using UnityEngine;
using System.Collections;

public class GUI_procentHexow : MonoBehaviour {
	
	public int[] lista;
	
	public string aktualnyPoziom = "1";
	
	
	private _quest __quest;
	private bool q_groundLvl;
	
	public GUIText guiTextOBW;
	
	public GUIText listaMniejsze;
	
	private string staryAktualnyPoziom;
	
	public IEnumerator Start () {
		aktualnyPoziom = "1";
		Color kolor = listaMniejsze.material.color;
		kolor.a = 0.7f;
		listaMniejsze.material.color = kolor;
		
		__quest = GameObject.FindGameObjectWithTag("_questy").GetComponent<_quest>();
		
	   	while (Gracz1Stat.zyje) {
	        yield return new WaitForSeconds(1);
	        Wyswietl();
	      }

	}
	
	public void Wyswietl () {
		// Comparing to the last shown level makes the bounce run once per change, not every
		// second.
		if ( staryAktualnyPoziom != aktualnyPoziom){
			staryAktualnyPoziom = aktualnyPoziom;
			this.GetComponent<podskakuj>().StartCoroutine( this.GetComponent<podskakuj>().Skacz() );
		}
		guiText.text = aktualnyPoziom + "#   " + lista[0] + "%";
		guiTextOBW.text = guiText.text;
		listaMniejsze.text = lista[1] + "%" + "\n" + lista[2] + "%" + "\n" + lista[3] + "%" + "\n" + lista[4] + "%" + "\n" + lista[5] + "%";
	
		if (_questStat.q17 == 1 || _questStat.q29 == 1 || _questStat.q35 == 1 || _questStat.q45 == 1 || _questStat.q47 == 1)__quest.q_groundLvl( int.Parse(aktualnyPoziom));
	}

	public void UzupelnijListe (int ktoryPoziom, int ileHexow) {
		// Converts a hex count to a rounded percentage of 144, e.g. 72 hexes gives 50.
		lista[ktoryPoziom] = (int)Mathf.Round ( ( (ileHexow * 1f) / 144 )*100);
	}
}
