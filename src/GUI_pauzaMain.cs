/*
 * On click, saves the three active quest numbers, restores Time.timeScale to 1 and loads the
 * Rozwoj scene.
 */
using UnityEngine;
 
public class GUI_pauzaMain : MonoBehaviour {
	public void Start () {
	
	}
	
	public void Update () {
	}

	public void OnMouseDown()
	{
		Gracz1Stat.goNieRzucaj = true;
		
		_zapis.ZapiszQuestLiczba( _questStat.aktywnyQuest1);
		_zapis.ZapiszQuestLiczba( _questStat.aktywnyQuest2);
		_zapis.ZapiszQuestLiczba( _questStat.aktywnyQuest3);
		
		
		Time.timeScale = 1;
		Application.LoadLevel("Rozwoj");
	
		
	}
}
