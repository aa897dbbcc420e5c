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
		transf = ((UnityEngine.GameObject)gameObject).transform;
	}
	
	// Update is called once per frame
	public virtual void LateUpdate ()
	{
		Transform temptransf = ((UnityEngine.GameObject)gameObject).transform;
		float lerp = Mathf.PingPong (Time.time, duration) / duration;
		if ((bool)zmieniacPolozenie){
			float tempfloat;
			float tempfloat2;
			Vector3 tempvectr3;
			Vector3 tempvectr4;
			tempfloat = tempfloat2 = Mathf.Lerp (0.6f, 1.0f, lerp);
			tempvectr3 = tempvectr4 = temptransf.localPosition;
			tempvectr3.y = tempfloat;
			temptransf.localPosition = tempvectr4 = tempvectr3;
		}
		if ((bool)guiTekst){
		    ((UnityEngine.GameObject)gameObject).guiText.material.color = Color.Lerp (colorEnd, colorStart, lerp);
		}else{
		    
		    ((UnityEngine.GameObject)gameObject).renderer.material.color = Color.Lerp (colorEnd, colorStart, lerp);
		}
	}
}
