/*
 * A toggle button that flips Gracz1Stat.pokazujHistorie between 4 and 0, swaps its texture to
 * match and saves the value to PlayerPrefs under the same key.
 */
using UnityEngine;
 
public class GUI_pauzaIntro : MonoBehaviour {
	
	public Texture2D wyswietlane;
	public Texture2D nieWyswietlane;
	
	public bool pauza;
	
	public void Start () {
		// Only the value 4 sets pauza true; any other value starts it false.
		if ( Gracz1Stat.pokazujHistorie == 4){
			pauza = true;
			guiTexture.texture = nieWyswietlane;
		}else{			
			pauza = false;
			guiTexture.texture = wyswietlane;
		}
	}
	
	public void Update () {
	}

	public void OnMouseDown()
	{
		Gracz1Stat.goNieRzucaj = true;
		if (pauza == false ){
			Gracz1Stat.pokazujHistorie = 4;
			pauza = !pauza;
			guiTexture.texture = nieWyswietlane;
		}else{
			Gracz1Stat.pokazujHistorie = 0;
			pauza = !pauza;
			guiTexture.texture = wyswietlane;
		}
		PlayerPrefs.SetInt("pokazujHistorie",Gracz1Stat.pokazujHistorie);
	}
}
