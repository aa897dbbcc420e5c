/*
 * Each frame, pulses an object's colour between colorStart and colorEnd. When zmieniacPolozenie is
 * set, it also bobs local y between 0.6 and 1.0. guiTekst chooses whether the colour goes to the
 * GUIText material or the renderer material.
 */
using UnityEngine;

[System.Serializable]
public class teleport_goToText : MonoBehaviour
{
    //Options
    public Color32 colorStart;
    public Color32 colorEnd;
    public float duration;
	public bool zmieniacPolozenie;
    public bool guiTekst;

    //Internal
    private Transform transf;
	
	public teleport_goToText()
	{
		colorStart = new Color32(255, 255, 255, 255);
		colorEnd = new Color32(128, 128, 255, 255);
		duration = 0.3f;
		zmieniacPolozenie = true;
	}
	
	// Use this for initialization
	public virtual void Start ()
	{
		transf = gameObject.transform;
	}
	
	// Update is called once per frame
	public virtual void LateUpdate ()
	{
		Transform temptransf = gameObject.transform;
		// Gives 0 to 1 and back over 2 × duration. With duration 0.3 and Time.time 0.45, PingPong
		// gives 0.15 and lerp is 0.5.
		float lerp = Mathf.PingPong (Time.time, duration) / duration;
		if (zmieniacPolozenie){
			Vector3 pozycja = temptransf.localPosition;
			pozycja.y = Mathf.Lerp (0.6f, 1.0f, lerp);
			temptransf.localPosition = pozycja;
		}
		if (guiTekst){
		    // A lerp of 0 shows colorEnd and 1 shows colorStart, so the colour starts at colorEnd
		    // when Time.time is 0.
		    gameObject.guiText.material.color = Color.Lerp (colorEnd, colorStart, lerp);
		}else{
		    
		    gameObject.renderer.material.color = Color.Lerp (colorEnd, colorStart, lerp);
		}
	}
}
