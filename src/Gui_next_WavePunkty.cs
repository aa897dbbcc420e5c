/*
 * Shows a "+N points" message that pops in with a bouncing font size, then fades out while
 * drifting right, and finally clears itself and returns to its start x.
 */
using UnityEngine;
using System.Collections;

public class GUI_next_WavePunkty : MonoBehaviour {
	
	public float czas;
	public float miejsce;
	public Color32 color;
	
	private float wielkosc;
	private float miejsceStart;
	
	
	// Use this for initialization

	public IEnumerator Start () {
		guiText.text = ""; 
		guiText.material.color = color;
		// Lec relies on miejsceStart, which is set only after this wait; before then it is still
		// 0.
		yield return new WaitForSeconds(1); // 1s delay
		miejsceStart = transform.position.x;

	}
	
	public IEnumerator Lec ( int punkty  ) {
		guiText.text = "+" + punkty + " points"; 
		float alpha = 1;
		Color kolor = guiText.material.color;
		kolor.a = alpha;
		guiText.material.color = kolor;
		
		miejsce = miejsceStart;
		
		StartCoroutine( RozmiarTekstu() );
		
		yield return new WaitForSeconds(0.7f);
		// Alpha drops by 0.03 per frame, about 34 frames, while x moves 0.004 each frame.
		while (guiText.material.color.a > 0 )
		{
			alpha = guiText.material.color.a -0.03f;
			kolor = guiText.material.color;
			kolor.a = alpha;
			guiText.material.color = kolor;
		
			
			miejsce += 0.004f;
			Vector3 pozycja = transform.position;
			pozycja.x = miejsce;
			transform.position = pozycja; 
			
			yield return null;
		}
		
		guiText.text = ""; 
		
		Vector3 pozycjaStart = transform.position;
		pozycjaStart.x = miejsceStart;
		transform.position = pozycjaStart; 
	}

	public IEnumerator RozmiarTekstu ()
	{
		float wielkoscFontu = 27;
 		czas = 0;
 
 
		while(czas < 1)
		{
			// Steps 0.0224 per frame, so the pop lasts about 45 frames, growing the font toward
			// 27.
			czas += (0.028f * 0.8f);
			wielkosc = Bounce2(czas);
			guiText.fontSize = (int)(wielkoscFontu * wielkosc); 

			yield return null;
		}

	}

	public float Sinerp (float start, float end, float value) {
		return Mathf.Lerp(start, end, Mathf.Sin(value * Mathf.PI * 0.5f));
	}
	
	public float Bounce2 (float x) {
    	return Mathf.Sin(9*(x*x))*(1-x)+x;
    }
	
	
}
