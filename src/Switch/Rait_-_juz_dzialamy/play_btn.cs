/*
 * Starts a game run from the menu. Start loads the saved upgrade progress and switches which
 * camera component is enabled. A click, or Return when tutek is false, runs Startuj. Startuj plays
 * a sound, saves, resets the run counters, turns the GraczRozwoj point totals into Gracz1Stat
 * gameplay values, and only then activates fadeToGameGO.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class play_btn : MonoBehaviour {

	public GameObject kameraTlo;
	public GameObject fadeToGameGO;
	
	public AudioClip audioPlay;
	
	/// <summary>
	/// When true, the Return key is ignored and a click also sets Gracz1Stat.tutorialNowy.
	/// </summary>
	public bool tutek;
	
	// Use this for initialization
	public virtual void  Start (){
		// Loads progress first, because the point totals read later in this class come from
		// GraczRozwoj.
		_zapis.WczytajRozwoj();
		if(kameraTlo){
			((cam_lookAtCamTlo) kameraTlo.GetComponent(typeof(cam_lookAtCamTlo))).enabled = true;
			((pozycjaStatow) kameraTlo.GetComponent(typeof(pozycjaStatow))).enabled = false;
		}
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		if(tutek == false){
			if(Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.Return)){
				StartCoroutine(Startuj());
			}
		}
	}
	
	public virtual  IEnumerator  Startuj (){
		audio.PlayOneShot(audioPlay);
		_zapis.ZapiszRozwoj();	
		// Each method runs when its yield expression is evaluated; the yielded int only makes the
		// coroutine continue on a later frame.
		yield return this.WyzerujWartosci() ? 1 : 0;
		yield return this.PrzecziczWszystkiePuntky(1);
		yield return this.PrzecziczWszystkiePuntkyBroni(1);
		this.fadeToGameGO.active = true;
	}
	
	public virtual void  OnMouseDown (){
		if(tutek == true) Gracz1Stat.tutorialNowy = true;
		StartCoroutine(Startuj());
	}
	
	public virtual bool  WyzerujWartosci (){
		GraczStats.time = 0; 
		GraczStats.killed = 0;
		GraczStats.combo = 0;
		
		return true;
	}
	
	public virtual int  PrzecziczWszystkiePuntky (int co){
		_zapis.ZapiszRozwoj();
		
		//////////////// ŻYCIE ////////////////////
		
		if(GraczRozwoj.zycie_pkt >= GraczRozwoj.zycie_bonus1){
			// Reaching zycie_bonus1 halves the heal pack value from 1 to 0.5.
			Gracz1Stat.zycie_wartoscHealPack = 0.5f;
		} else {
			Gracz1Stat.zycie_wartoscHealPack = 1f;
		}
		
		//////////////// OBRAŻENIA //////////////////
		
		if(GraczRozwoj.obrazenia_pkt >= GraczRozwoj.obrazenia_bonus1){
		Gracz1Stat.szansaNaKrytykSkladowa = 10;
		} else { Gracz1Stat.szansaNaKrytykSkladowa = 5; }
		// Checked after the bonus1 test, so reaching bonus3 overrides 10 with 20; below bonus1 the
		// value stays 5.
		if(GraczRozwoj.obrazenia_pkt >= GraczRozwoj.obrazenia_bonus3){
		Gracz1Stat.szansaNaKrytykSkladowa = 20;
		}
		//////////////// ZRĘCZNOŚĆ //////////////////
		
		if(GraczRozwoj.zrecznosc_pkt >= GraczRozwoj.zrecznosc_bonus1){
			Gracz1Stat.jumpDouble = true;
		} else { Gracz1Stat.jumpDouble = false;}
		
		if(GraczRozwoj.zrecznosc_pkt >= GraczRozwoj.zrecznosc_bonus3){
			// At zrecznosc_bonus3 this becomes 0.9 instead of 1.
			Gracz1Stat.zmniejszoneCooldowny = 0.9f;
		} else {Gracz1Stat.zmniejszoneCooldowny = 1f;}

		
		//////////////// BUFFY //////////////////
		
		if(GraczRozwoj.buffy_pkt >= GraczRozwoj.buffy_bonus1){
			// buffy_bonus1 doubles this value from 5 to 10.
			Gracz1Stat.Znajdzki_CzasNaPlanszySkladowa = 10f;
		} else {Gracz1Stat.Znajdzki_CzasNaPlanszySkladowa = 5f;}
		
		return 1;
	}
	
	public virtual int  PrzecziczWszystkiePuntkyBroni (int co){
		//////////////// SHOTGUN //////////////
		
		if(GraczRozwoj.shotgun_pkt >= GraczRozwoj.shotgun_bonus1){
			// Each shotgun threshold is tested on its own, so points at bonus3 also pass bonus1
			// and bonus2.
			Gracz1Stat.shotgun_kulaSzansaPrzebicia = 30;
		} else { Gracz1Stat.shotgun_kulaSzansaPrzebicia = 0;}
		
		if(GraczRozwoj.shotgun_pkt >= GraczRozwoj.shotgun_bonus2){
			Gracz1Stat.shotgun_iloscStrzalowMaxSkladowa = 20;
		} else { Gracz1Stat.shotgun_iloscStrzalowMaxSkladowa = 10;}
		
		if(GraczRozwoj.shotgun_pkt >= GraczRozwoj.shotgun_bonus3){
			// bonus3 raises spread and pellet count together: 90 and 12 instead of 30 and 3.
			Gracz1Stat.shotgun_katRozproszeniaSkladowa = 90;
			Gracz1Stat.shotgun_iloscPociskowSkladowa = 12;
		} else { 
			Gracz1Stat.shotgun_katRozproszeniaSkladowa = 30;
			Gracz1Stat.shotgun_iloscPociskowSkladowa = 3;
		}
		
		return 1;
	}
}
