/*
 * Flashes a hidden blood overlay: PokazKrew shows the texture and starts Fade. Every 0.1 s, Fade
 * pulses the colour while the player lives and hides the overlay once health is back to at least
 * 20% of maximum.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_krew : MonoBehaviour
{
	public GUITexture tekstura;
	public bool przerwac;
	public Color colorStart;
	public Color colorEnd;
	// Use this for initialization
	public void Start ()
	{
		tekstura = (GUITexture) GetComponent(typeof(GUITexture));
		tekstura.enabled = false;
	}
	
	// Update is called once per frame
	public void Update ()
	{
	}
	
	public void PokazKrew (){
		// http://answers.unity3d.com/questions/13158/gui-texture-fade-into-and-fade-out.html
		tekstura.enabled = true;
		przerwac = false;
		StartCoroutine(Fade());
	}
	
	public IEnumerator Fade (){
		while(!przerwac && Gracz1Stat.zyje){
			// PingPong stays within 0 to 0.4, so lerp only spans 0 to 0.8 and the colour never
			// fully reaches colorEnd.
			float lerp = Mathf.PingPong(Time.time*0.5f, 0.4f) / 0.5f;
			tekstura.color = Color.Lerp(colorStart, colorEnd, lerp);
			if(Gracz1Stat.zycie >= (Gracz1Stat.zycie_maxIlosc*0.2f))
			{
				przerwac = true;
				tekstura.enabled = false;
			}
			yield return new WaitForSeconds(0.1f);
		}
		
		tekstura.enabled = false;
	}
}
