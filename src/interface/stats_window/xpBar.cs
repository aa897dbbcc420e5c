/*
 * Draws the experience bar and applies level-ups. Start stretches the background to screen width
 * and sizes wo and the green trailing bar xpZielony to the current xp fraction, or to full width
 * at max level. It then saves xp to PlayerPrefs every 20 seconds without end. PodliczXp applies at
 * most one level-up per call, resizes wo and starts ProwadzRed, which eases xpZielony toward wo's
 * width.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class xpBar : MonoBehaviour{
	public Texture2D healthTexture;
	public Texture2D healthBorder;
	public GUITexture wo;
	public GUITexture xpBar_bg;
	
	private Camera kamera;
	
	private _quest __quest;
	private bool _q43;
	
	private bool lvlMax;
	private float szerokosc;
	
	private healthBarPijaki pasekZyciaScr;
	public GUI_PointsLeftGame GUI_PointsLeftGameSCR;
	
	public GameObject lvlPrefab;
	public GUITexture xpZielony;
	private bool przerwij;
	
	public virtual IEnumerator  Start (){
		kamera = GameObject.FindWithTag("MainCamera").camera;
		pasekZyciaScr = (GetComponent(typeof(healthBarPijaki)) as healthBarPijaki);
		__quest = (GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest)) as _quest);
		// While quest 43 is active, the current level is reported to the quest script.
		if(((_questStat.q43) == (1))){
			__quest.q43_dodaj(Gracz1Stat.lvl);
		}
		szerokosc = Screen.width;
		{
			float nowaSzerokosc = szerokosc;
	var ramka = xpBar_bg.pixelInset;
	ramka.width = nowaSzerokosc;
			xpBar_bg.pixelInset = ramka;
		}
		float s;
		if((Gracz1Stat.lvl_max) <= (Gracz1Stat.lvl)){
			lvlMax = true;
			{
				float nowaSzerokosc = szerokosc;
	var ramka = wo.pixelInset;
	ramka.width = nowaSzerokosc;
				wo.pixelInset = ramka;
				s = wo.pixelInset.width;
			}
			{
				float nowaSzerokosc = s;
	var ramka = xpZielony.pixelInset;
	ramka.width = nowaSzerokosc;
				xpZielony.pixelInset = ramka;
			}
		}
		else{
			{
				// For example, width 800 with xp 30 of 120 gives a 200-pixel bar.
				float nowaSzerokosc = ((szerokosc) * ((Gracz1Stat.xp) / (Gracz1Stat.xpToNextLevel)));
	var ramka = wo.pixelInset;
	ramka.width = nowaSzerokosc;
				wo.pixelInset = ramka;
				s = wo.pixelInset.width;
			}
			{
				float nowaSzerokosc = s;
	var ramka = xpZielony.pixelInset;
	ramka.width = nowaSzerokosc;
				xpZielony.pixelInset = ramka;
			}
		}
		while(true){
			yield return new WaitForSeconds(20);
			PlayerPrefs.SetInt("xp", (int)Gracz1Stat.xp);
		}
	}
	
	public virtual void PodliczXp (){
		GameObject go;
		// A level-up happens only when xp is strictly greater than xpToNextLevel and max level is
		// not yet reached. przerwij tells ProwadzRed to stop and empty the green bar.
		if(!((Gracz1Stat.xpToNextLevel) >= (Gracz1Stat.xp)) && !(lvlMax)){
			przerwij = true;
			if(((Gracz1Stat.lvl_max) <= (Gracz1Stat.lvl))){
				if(((_questStat.q43) == (1))){
					__quest.q43_dodaj(Gracz1Stat.lvl);
				}
				lvlMax = true;
				przerwij = false;
				return;
			}
			// Surplus xp carries over: xp 130 with 120 needed leaves 10.
			Gracz1Stat.xp = (Gracz1Stat.xp) - (Gracz1Stat.xpToNextLevel);
			if((((Gracz1Stat.lvl) + (1)) > (1))){
				go = (GameObject)UnityEngine.Object.Instantiate(lvlPrefab, transform.position + new Vector3(0, 0.4f, 0), transform.rotation);
				go.transform.parent = kamera.transform;
			}
			// The requirement grows by 15 times the level before it is incremented, so at level 3
			// it goes from 120 to 165.
			Gracz1Stat.xpToNextLevel = (Gracz1Stat.xpToNextLevel) + ((Gracz1Stat.lvl) * (15f));
			Gracz1Stat.lvl++;
			GraczRozwoj.pozostale_pkt = (GraczRozwoj.pozostale_pkt) + (GraczRozwoj.punktyZaLvl);
			GUI_PointsLeftGameSCR.WczytajPozostalePunkty();
			PlayerPrefs.SetInt("lvl", Gracz1Stat.lvl);
			PlayerPrefs.SetInt("xpToNextLevel", (int)Gracz1Stat.xpToNextLevel);
			PlayerPrefs.SetInt("xp", (int)Gracz1Stat.xp);
			PlayerPrefs.SetInt("pozostale_pkt", GraczRozwoj.pozostale_pkt);
			// Each level-up raises maximum health by zycieCoLvl and refills health to that
			// maximum.
			Gracz1Stat.zycie_maxIlosc = (Gracz1Stat.zycie_maxIlosc) + (Gracz1Stat.zycieCoLvl);
			Gracz1Stat.zycie = Gracz1Stat.zycie_maxIlosc;
			pasekZyciaScr.UaktualnijPasekZycia();
	{
				// Both bars are zeroed so the new level starts from empty.
				int nowaSzerokosc = 0;
	var ramka = xpZielony.pixelInset;
	ramka.width = (float) nowaSzerokosc;
				xpZielony.pixelInset = ramka;
			}
	{
				int nowaSzerokosc = 0;
	var ramka = wo.pixelInset;
	ramka.width = (float) nowaSzerokosc;
				wo.pixelInset = ramka;
			}
		}
		else{
			if(lvlMax){
				{
					float nowaSzerokosc = szerokosc;
	var ramka = wo.pixelInset;
	ramka.width = nowaSzerokosc;
					wo.pixelInset = ramka;
				}
			}
		}
		// wo is recomputed from the leftover xp: 10 of 165 on an 800-pixel screen is about 48
		// pixels.
		if(!(lvlMax)){
			float nowaSzerokosc = ((szerokosc) * ((Gracz1Stat.xp) / (Gracz1Stat.xpToNextLevel)));
	var ramka = wo.pixelInset;
	ramka.width = nowaSzerokosc;
			wo.pixelInset = ramka;
		}
		StartCoroutine(ProwadzRed());
	}
	
	public virtual IEnumerator  ProwadzRed (){
		// The lerp factor starts at 0.009 and grows 15 percent per frame, always from the start
		// width s. The bar eases slowly at first, and once the factor reaches 1 it lands on wo's
		// width and the loop ends.
		var szybkosc = 0.009f;
		var s = xpZielony.pixelInset.width;
		while(((wo.pixelInset.width) != (xpZielony.pixelInset.width)) && !(przerwij)){
			szybkosc = (szybkosc) + ((szybkosc) * (0.15f));
			var lerp = Mathf.Lerp(s, wo.pixelInset.width, szybkosc);
			{
				float nowaSzerokosc = lerp;
	var ramka = xpZielony.pixelInset;
	ramka.width = nowaSzerokosc;
				xpZielony.pixelInset = ramka;
			}
			yield return null;
		}
		// Right after a level-up przerwij is still set, so this run skips the loop, zeroes the
		// green bar and clears the flag.
		if(przerwij){
			przerwij = false;
	{
				int nowaSzerokosc = 0;
	var ramka = xpZielony.pixelInset;
	ramka.width = (float) nowaSzerokosc;
				xpZielony.pixelInset = ramka;
			}
		}
	}
	
}
