/*
 * On click, deletes every PlayerPrefs key and resets level, XP and upgrade points. It then saves
 * the reset values and reloads the "Rozwoj" scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class resetPunktow : MonoBehaviour {
	
	// Use this for initialization
	public virtual void  Start (){
	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	
	}
	
	public virtual  IEnumerator  OnMouseDown (){
		
		Reset();
		
		// The frame waits split the reset, the save and the scene load into separate steps.
		yield return new WaitForEndOfFrame();
		_zapis.ZapiszRozwoj();
		
		yield return new WaitForEndOfFrame();
		
		Application.LoadLevel("Rozwoj");
	}

	public virtual void  Reset (){
		PlayerPrefs.DeleteAll();
		Gracz1Stat.xp = 0;
		Gracz1Stat.lvl = 1;
		Gracz1Stat.xpToNextLevel = 100;
		GraczRozwoj.pozostale_pkt = 0;	
		GraczRozwoj.zycie_pkt = 0;
		GraczRozwoj.obrazenia_pkt = 0;
		GraczRozwoj.zrecznosc_pkt = 0;	
		GraczRozwoj.magnet_pkt = 0;
		GraczRozwoj.buffy_pkt = 0;		
		// Unlike the other totals, bomb points reset to 20 rather than 0.
		GraczRozwoj.bomby_pkt = 20;		
		GraczRozwoj.shotgun_pkt = 0;
		GraczRozwoj.tesla_pkt = 0;
		GraczRozwoj.dynamit_pkt = 0;
	}
	
}
