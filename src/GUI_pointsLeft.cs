/*
 * Shows GraczRozwoj.pozostale_pkt in this text and its guiTextOBW copy, refreshes the upgrade
 * button's texture, then plays a bounce animation on the font size.
 */
using UnityEngine;
using System.Collections;

public class GUI_pointsLeft : MonoBehaviour {
	
	public GUIText guiTextOBW;
	public stats_btn przyciskUpgradu;
	
	private float wielkosc;
	private float czas;
	
	public void Start () {
		WczytajPozostalePunkty();
	}

	public void WczytajPozostalePunkty () {
		guiText.text  = "" + GraczRozwoj.pozostale_pkt;
		guiTextOBW.text = guiText.text;
		przyciskUpgradu.ZmienTeksture();
		
		StartCoroutine( Skacz() );
		
	}
	
	/// <summary>
	/// czas grows 0.016 per frame, so the animation lasts about 63 frames and ends near font size
	/// 45.
	/// </summary>
	public IEnumerator Skacz ()
	{
		float wielkoscFontu = 45;
 		czas = 0;
 
 
		while(czas < 1)
		{
			czas += ( 0.016f);
			wielkosc = Bounce2(czas);
			guiText.fontSize = (int)(wielkoscFontu * wielkosc); 
			guiTextOBW.fontSize = (int)(wielkoscFontu * wielkosc); 

			yield return null;
		}
		czas = 1;
	}
	
	public float Berp (float start, float end, float value) {
		value = Mathf.Clamp01(value);
		value = (Mathf.Sin(value * Mathf.PI * (0.2f + 2.5f * value * value * value)) * Mathf.Pow(1f - value, 2.2f) + value) * (1f + (1.2f * (1f - value)));
		return start + (end - start) * value;
	}
	
	public float Bounce2 (float x) {
    	// Gives 0 at x=0 and 1 at x=1; x=0.5 gives about 0.92.
    	return Mathf.Sin(4*(x*x))*(1-x)+x;
	}
	

}
