/*
 * Toggle button that stores a flag in PlayerPrefs: the value 4 shows historia_off, and any other
 * value shows historia_on. niePokazujTutka chooses which flag and key are used, pokazujHistorie or
 * pokazujTutka. An instance that carries a GUIText acts as a label and forwards its clicks to the
 * przycisk instance.
 */
using UnityEngine;

public class niePokazujHistoriiSCR : MonoBehaviour {
	
	public Texture2D historia_on;
	public Texture2D historia_off;
	
	public GUITexture przycisk;	

	public bool niePokazujTutka;	
	
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run shows the on texture.
		if(!niePokazujTutka)
			Gracz1Stat.pokazujHistorie = PlayerPrefs.GetInt("pokazujHistorie");
		else
			Gracz1Stat.pokazujTutka = PlayerPrefs.GetInt("pokazujTutka");
	
		// Only the instance without a GUIText sets its texture, and the label instance skips this
		// step.
		if(!((GUIText)GetComponent(typeof(GUIText))))
			if(!niePokazujTutka)
				if(Gracz1Stat.pokazujHistorie == 4)
					guiTexture.texture = historia_off;
				else
					guiTexture.texture = historia_on;
			else
				if(Gracz1Stat.pokazujTutka == 4)
					guiTexture.texture = historia_off;
				else
					guiTexture.texture = historia_on;				
				
	}
	
	void OnMouseDown() {

			Gracz1Stat.goNieRzucaj = true;
		if(((GUIText)GetComponent(typeof(GUIText)))){
			((niePokazujHistoriiSCR)przycisk.GetComponent(typeof(niePokazujHistoriiSCR))).Zmien();
		}else
			Zmien();
	}
	
	/// <summary>
	/// Any stored value other than 4, such as 0 or 2, becomes 4, and 4 becomes 0. The new value is
	/// saved to PlayerPrefs at once.
	/// </summary>
	public void Zmien(){
		if(!niePokazujTutka){
			if(Gracz1Stat.pokazujHistorie != 4){
				guiTexture.texture = historia_off;
				Gracz1Stat.pokazujHistorie = 4;
			} else {
				guiTexture.texture = historia_on;
				Gracz1Stat.pokazujHistorie = 0;
			}
			PlayerPrefs.SetInt("pokazujHistorie", Gracz1Stat.pokazujHistorie);
			
		} else {
			if(Gracz1Stat.pokazujTutka != 4){
				guiTexture.texture = historia_off;
				Gracz1Stat.pokazujTutka = 4;
			}else {
				guiTexture.texture = historia_on;
				Gracz1Stat.pokazujTutka = 0;
			}
			PlayerPrefs.SetInt("pokazujTutka", Gracz1Stat.pokazujTutka);
		}
	}
}
