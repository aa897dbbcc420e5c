/*
 * Shows the player's level and remaining skill points at half alpha, copies the same text into
 * guiTextOBW and, on each refresh, starts the Skacz coroutine of the podskakuj component on this
 * object. Start caches that component, so it must run before WczytajPozostalePunkty is called.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_PointsLeftGame : MonoBehaviour
{
	public GUIText guiTextOBW;

	private podskakuj podskakujSCR;
	private float wielkosc;
	private float czas;
	
	public void Start ()
	{
		Color c = this.guiText.material.color;
		c.a = 0.5f;
		this.guiText.material.color = c;

		// podskakujacy tekst
		podskakujSCR = (podskakuj) GetComponent(typeof(podskakuj));

		WczytajPozostalePunkty();
	}
	
	public void WczytajPozostalePunkty(){
		this.guiText.text = "\t" + Gracz1Stat.lvl + " level \t" + GraczRozwoj.pozostale_pkt + " skillpoints left";
		guiTextOBW.text = this.guiText.text;
		
		// podskakujace cyferka punktów
		podskakujSCR.StartCoroutine(podskakujSCR.Skacz());
	}

	public IEnumerator Skacz()
	{
		float wielkoscFontu = 15f;
		czas = 0;
		
		while (czas < 1) {
			czas += 0.1f;
			// czas grows by 0.1 a frame until it reaches 1; at czas 0.5, Sinerp gives sin(pi/4) ≈
			// 0.71, so the font becomes (int)(15 * 0.71) = 10.
			wielkosc = Sinerp(0, 1, czas);
			this.guiText.fontSize = (int) (wielkoscFontu * wielkosc);
			yield return null;
		}
		czas = 1;
	}

	public float Berp(float start, float end, float value){
		value = Mathf.Clamp01(value);
		value = (Mathf.Sin(value * Mathf.PI * (0.2f + 2.5f * value * value * value)) * Mathf.Pow(1f - value, 2.2f) + value) * (1f + (1.2f	 * (1f - value)));
		return start + (end - start) * value;
	}
	
	public float Bounce2(float x)
	{
	    return Mathf.Sin(4*x*x)*(1-x)+x;
	}

	public float Sinerp(float start, float end, float value)
	{
		return Mathf.Lerp(start, end, Mathf.Sin(value * Mathf.PI * 0.5f));
	}
}
