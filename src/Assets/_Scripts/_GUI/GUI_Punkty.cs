/*
 * Keeps the running score: Podlicz reports the amount to the tagged _quest component, then adds it
 * to Gracz1Stat.punkty, copies the total into GraczStats.highScore and writes it to both labels.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Punkty : MonoBehaviour
{
	public GUIText guiTextOBW;
	public Color32 color;
	private _quest _Quest;
	
	// Use this for initialization
	public void Start ()
	{
		_Quest = (_quest) GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
		this.guiText.material.color = color;
		Podlicz(0);
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
	
	public void Podlicz(int ile){
		_Quest.q_komboPodlicz(ile, 0);
		
		Gracz1Stat.punkty = (ulong)((long)Gracz1Stat.punkty + ile);
		GraczStats.highScore = (int) Gracz1Stat.punkty;
		this.guiText.text = "" + Gracz1Stat.punkty;
		guiTextOBW.text = this.guiText.text;
	}
}
