/*
 * Handles the player's trigger contacts with pickups and slowing spheres, and runs timed buffs.
 * OnTriggerEnter picks an effect by the pickup object's name. Instant effects (level progress,
 * terrain explosion, bomb rain, heal) run inside that coroutine. Timed buffs go through LiczCzas,
 * which stores or extends an end time and switches on the aura, the icon and the global stat.
 * Sprawdz runs every 0.5 s from Start: it compares those end times with Time.time, makes icons
 * blink in the last 3 seconds and reverts each buff when it expires. Speed is always rebuilt by
 * UstawSzybkosc, and the end of every effect calls WybuchnijNaKoniec.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Kolidery : MonoBehaviour {
	
	/// <summary>
	/// Zniszcz spawns powerup_destroy where a pickup is removed; powerup_explosion is spawned
	/// slightly above the explosion pickup.
	/// </summary>
	public GameObject powerup_destroy;
	public GameObject powerup_explosion;
	/// <summary>
	/// Sprawdz reads whether each aura is active to decide if its buff is still running, so an aura
	/// must be switched on whenever a timed buff starts.
	/// </summary>
	public GameObject aura_immune;
	public GameObject aura_experience;
	public GameObject aura_doubleDamage;
	public GameObject aura_ghost;
	public GameObject aura_regeneration;
	public GameObject AmmoShotgun;
	public GameObject AmmoDynamit;
	public bool czySzybkoscZwiekszona = false;
	public GUITexture ico_powerup_doubleDamage;
	public GUITexture ico_powerup_regeneration;
	public GUITexture ico_powerup_immune;
	public GUITexture ico_powerup_heal;
	public GUITexture ico_powerup_experience;
	public GUITexture ico_powerup_ghost;
	public GUITexture ico_powerup_InstantLevel;
	public GUITexture ico_powerup_explosion;
	public GUITexture ico_powerup_nalot;
	public GUITexture ico_ressurection;
	public GUITexture ico_slow;
	private _quest __quest;
	public tworzDzwiek tworzDzwiekS;
	public float tworzDzwiekSGlosnosc = 1.0F;
	/// <summary>
	/// Filled by WybuchnijNaKoniec with the colliders that Physics.OverlapSphere finds through
	/// maskMoby.
	/// </summary>
	public Collider[] mobyWZasiegu;
	public Collider[] hexyWZasiegu;
	public LayerMask maskMoby=24832;
	public LayerMask maskHexy=2048;
	/// <summary>
	/// Set once in Start by comparing GraczRozwoj points with thresholds. luck_bonus3 enables
	/// WybuchnijNaKoniec, zycie_bonus1 raises the heal from 25% to 50% of max health, and
	/// zycie_bonus2 heals 5% on every pickup.
	/// </summary>
	public bool luck_bonus3 = false;
	public bool zycie_bonus1 = false;
	public bool zycie_bonus2 = false;
	public hint_random hintGO;

	private xpBar podliczenieXp;
	private healthBarPijaki zycieGracza;
	private losujCosNaTerenie terenLosuj;
	/// <summary>
	/// Grenade prefab taken from the rzut component and spawned repeatedly during the bomb rain.
	/// </summary>
	private Transform bombaPijaki;
	
	public AudioClip audio_pobieraniePU;
	/// <summary>
	/// Absolute Time.time values in seconds. A value below the current time means the buff is off,
	/// so LiczCzas starts a fresh period instead of extending the old one.
	/// </summary>
	public float powerup_experience_czasZakonczenia;
	public float powerup_immune_czasZakonczenia;
	public float powerup_ghost_czasZakonczenia;
	public float powerup_regeneration_czasZakonczenia;
	public float powerup_doubleDamage_czasZakonczenia;
	/// <summary>
	/// While true, Sprawdz will not start a second Blyskaj on the same icon. Sprawdz clears the
	/// flag when 3 s or more remain or the buff has ended, and LiczCzas clears it on renewal.
	/// </summary>
	public bool ico_powerup_experience_blyska = false;
	public bool ico_powerup_immune_blyska = false;
	public bool ico_powerup_ghost_blyska = false;
	public bool ico_powerup_regeneration_blyska = false;
	public bool ico_powerup_doubleDamage_blyska = false;
	/// <summary>
	/// Base speed captured in Start. UstawSzybkosc always starts from this value, so the ghost
	/// bonus and slow factors replace each other instead of stacking.
	/// </summary>
	public float staraWartoscGhost;
	public float staraWartoscExperience;
	/// <summary>
	/// Multiplier for the slowing spheres: 1 normally, oIleSpowolnic1 or oIleSpowolnic2 inside
	/// them. The next field is an additive bonus: 1.5 while ghost is active, 0 otherwise.
	/// </summary>
	public float spowolnienieGracza = 1.0F;
	public float przyszybszenieGracza = 0.0F;
	public float oIleSpowolnic1 = 0.7f;  //do ilu % szybkosci jest spowolniony
	public float oIleSpowolnic2 = 0.5f;  //do ilu % szybkosci jest spowolniony
	/// <summary>
	/// Last Time.time read by LiczCzas or Sprawdz; Regeneruj compares against this cached value
	/// rather than reading the clock.
	/// </summary>
	public float czasAktualny = 0F;
	/// <summary>
	/// Bombs still to drop. The field is shared, so a second rain pickup during a running rain adds
	/// 5 to the same counter and both loops drain it.
	/// </summary>
	public int ileBomb = 0;


	/// <summary>
	/// Every lookup here dereferences its result, so the tagged objects "_teren" and "_questy" and
	/// the objects named "TworzenieDzwieku" and "hint" must exist in the scene.
	/// </summary>
	void Start() {
		podliczenieXp = GetComponent(typeof(xpBar)) as xpBar;
		terenLosuj = GameObject.FindGameObjectWithTag("_teren").GetComponent (typeof(losujCosNaTerenie)) as losujCosNaTerenie;
		bombaPijaki = (GetComponent (typeof(rzut)) as rzut).grenadePrefab;
		tworzDzwiekS = GameObject.Find ("TworzenieDzwieku").GetComponent (
						typeof(tworzDzwiek)) as tworzDzwiek;
		zycieGracza = (GetComponent(typeof(healthBarPijaki)) as healthBarPijaki);
		__quest = GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest)) as _quest;
		// Bonus flags are evaluated only here; later changes to GraczRozwoj points have no effect
		// until the component starts again.
		if (GraczRozwoj.buffy_pkt>=GraczRozwoj.buffy_bonus3) luck_bonus3 =true; else luck_bonus3 =false;
		if (GraczRozwoj.zycie_pkt>=GraczRozwoj.zycie_bonus3) ico_ressurection.gameObject.active =true; else ico_ressurection.gameObject.active =false;
		if (GraczRozwoj.zycie_pkt>=GraczRozwoj.zycie_bonus2) zycie_bonus2 = true; else zycie_bonus2 = false;
		if (GraczRozwoj.zycie_pkt>=GraczRozwoj.zycie_bonus1) zycie_bonus1 = true; else zycie_bonus1 = false;

		staraWartoscGhost = Gracz1Stat.szybkosc;
		hintGO = GameObject.Find("hint").GetComponent(typeof(hint_random)) as hint_random;
		// Regeneruj first runs after 1 s and then every second; Sprawdz first runs after 0.5 s and
		// then every half second. Sprawdz cancels both when the player dies.
		InvokeRepeating("Regeneruj", 1.0F, 1.0F);
		InvokeRepeating("Sprawdz", 0.5F, 0.5F);
	}


	/// <summary>
	/// Each second while regeneration lasts, heals 5% of max health rounded down to one decimal.
	/// For max 127: 6.35 becomes Floor(63.5)/10 = 6.3. Health is then capped at the maximum.
	/// </summary>
	void Regeneruj() {
		if (powerup_regeneration_czasZakonczenia>czasAktualny) {
			Gracz1Stat.zycie += Mathf.Floor((Gracz1Stat.zycie_maxIlosc*0.05f)*10)/10;
			// The quest receives the whole-number part of that amount, taken before the cap, and
			// only when flag q12 or q46 equals 1.
			if ((_questStat.q12==1)||(_questStat.q46==1))__quest.q_dodajZycie((int)(Mathf.Floor((Gracz1Stat.zycie_maxIlosc*0.05f)*10)/10));
			if (Gracz1Stat.zycie>Gracz1Stat.zycie_maxIlosc) Gracz1Stat.zycie = Gracz1Stat.zycie_maxIlosc;
			zycieGracza.UaktualnijPasekZycia();
		}
	}




	/// <summary>
	/// Starts or extends a timed buff. If it has expired the end becomes now plus czas; otherwise
	/// czas is added. Example: end 20, now 15, czas 10 gives 30. An unmatched name does nothing.
	/// </summary>
	void LiczCzas(string nazwa, float czas) {
		czasAktualny = Time.time;
		switch (nazwa) {
		case "powerup_experience":
			// With the magnet bonus, experience lasts 10 s longer; ghost gets the same extension
			// from the dexterity bonus further down.
			if (GraczRozwoj.magnet_pkt>=GraczRozwoj.magnet_bonus1) czas+=10;
			if (powerup_experience_czasZakonczenia<czasAktualny) powerup_experience_czasZakonczenia = czasAktualny+czas;
			else powerup_experience_czasZakonczenia += czas;
			aura_experience.SetActiveRecursively(true);
			ico_powerup_experience.gameObject.active =true;
			ico_powerup_experience_blyska = false;
			Gracz1Stat.powerup_experience = 2; //ile razy wiecej gracz otrzymuje punktow doswidczenia
			hintGO.StartCoroutine(hintGO.Wyswietl("Experience boost aura doubles collected experience."));
			break;
		case "powerup_immune":
			// Immunity gets half the duration passed in, whether starting fresh or extending.
			if (powerup_immune_czasZakonczenia<czasAktualny) powerup_immune_czasZakonczenia = czasAktualny+(czas*0.5f);
			else powerup_immune_czasZakonczenia += czas*0.5f;
			Gracz1Stat.niesmiertelny = true;
			aura_immune.SetActiveRecursively(true);
			ico_powerup_immune.gameObject.active =true;
			ico_powerup_immune_blyska = false;
			hintGO.StartCoroutine(hintGO.Wyswietl("Immunity aura protects from any harm."));
			break;
		case "powerup_ghost":
			if (GraczRozwoj.zrecznosc_pkt>=GraczRozwoj.zrecznosc_bonus2) czas+=10;
			// Speed is raised only when the buff starts fresh; an extension keeps the bonus that
			// is already applied.
			if (powerup_ghost_czasZakonczenia<czasAktualny) {
				powerup_ghost_czasZakonczenia = czasAktualny+czas;
				przyszybszenieGracza = 1.5f;
				UstawSzybkosc();
			}
			else {
				powerup_ghost_czasZakonczenia += czas;
			}
			// Collisions between layers 9 and 8 are ignored while ghost lasts; Sprawdz restores
			// them when it expires.
			Physics.IgnoreLayerCollision(9,8, true);
			aura_ghost.SetActiveRecursively(true);
			ico_powerup_ghost.gameObject.active =true;
			ico_powerup_ghost_blyska = false;
			hintGO.StartCoroutine(hintGO.Wyswietl("Speed aura winds you up."));
			break;
		case "powerup_regeneration":
			if (powerup_regeneration_czasZakonczenia<czasAktualny) powerup_regeneration_czasZakonczenia = czasAktualny+czas;
			else powerup_regeneration_czasZakonczenia += czas;
			aura_regeneration.SetActiveRecursively(true);
			ico_powerup_regeneration.gameObject.active =true;
			ico_powerup_regeneration_blyska = false;
			hintGO.StartCoroutine(hintGO.Wyswietl("Regeneration aura slowly restores health points."));
			break;
		case "powerup_doubleDamage":
			if (powerup_doubleDamage_czasZakonczenia<czasAktualny) powerup_doubleDamage_czasZakonczenia = czasAktualny+czas;
			else powerup_doubleDamage_czasZakonczenia += czas;
			aura_doubleDamage.SetActiveRecursively(true);
			ico_powerup_doubleDamage.gameObject.active =true;
			ico_powerup_doubleDamage_blyska = false;
			Gracz1Stat.doubleDamage = 2;
			hintGO.StartCoroutine(hintGO.Wyswietl("Double damage doubles damage!"));
			break;
		}
	}
	
	
	
	
	/// <summary>
	/// The first block re-arms the blink flags, so a buff that was renewed can blink again near its
	/// new end.
	/// </summary>
	void Sprawdz() {
		if (Gracz1Stat.zyje==false) CancelInvoke();
		else {
			czasAktualny = Time.time;
			if ((powerup_experience_czasZakonczenia-czasAktualny>=3)||(powerup_experience_czasZakonczenia-czasAktualny<0)) ico_powerup_experience_blyska = false;
			if ((powerup_immune_czasZakonczenia-czasAktualny>=3)||(powerup_immune_czasZakonczenia-czasAktualny<0)) ico_powerup_immune_blyska = false; 
			if ((powerup_doubleDamage_czasZakonczenia-czasAktualny>=3)||(powerup_doubleDamage_czasZakonczenia-czasAktualny<0)) ico_powerup_doubleDamage_blyska = false; 
			if ((powerup_regeneration_czasZakonczenia-czasAktualny>=3)||(powerup_regeneration_czasZakonczenia-czasAktualny<0)) ico_powerup_regeneration_blyska = false; 
			if ((powerup_ghost_czasZakonczenia-czasAktualny>=3)||(powerup_ghost_czasZakonczenia-czasAktualny<0)) ico_powerup_ghost_blyska = false; 
			// The else belongs to the inner if, so blinking starts only while the aura is active
			// and under 3 s remain. Example: end 20, now 17.5 leaves 2.5 s, so Blyskaj starts.
			if (aura_experience.active)
				if (czasAktualny>=powerup_experience_czasZakonczenia) {
				Gracz1Stat.powerup_experience = 1;
				aura_experience.SetActiveRecursively(false);
				ico_powerup_experience.gameObject.active =false;
				WybuchnijNaKoniec();
			}
			else if (((powerup_experience_czasZakonczenia-czasAktualny)<3)&&(ico_powerup_experience_blyska==false)) { ico_powerup_experience_blyska = true; StartCoroutine(Blyskaj(ico_powerup_experience)); };
			
			if (aura_immune.active)
				if (czasAktualny>=powerup_immune_czasZakonczenia) {
				Gracz1Stat.niesmiertelny = false;
				aura_immune.SetActiveRecursively(false);
				ico_powerup_immune.gameObject.active =false;
				WybuchnijNaKoniec();
			}
			else if (((powerup_immune_czasZakonczenia-czasAktualny)<3)&&(ico_powerup_immune_blyska==false)) { ico_powerup_immune_blyska = true; StartCoroutine(Blyskaj(ico_powerup_immune)); };
			
			if (aura_doubleDamage.active)
				if (czasAktualny>=powerup_doubleDamage_czasZakonczenia) {
				Gracz1Stat.doubleDamage = 1;
				aura_doubleDamage.SetActiveRecursively(false);
				ico_powerup_doubleDamage.gameObject.active =false;
				ico_powerup_doubleDamage_blyska = false;
				WybuchnijNaKoniec();
			}
			else if (((powerup_doubleDamage_czasZakonczenia-czasAktualny)<3)&&(ico_powerup_doubleDamage_blyska==false)) { ico_powerup_doubleDamage_blyska = true; StartCoroutine(Blyskaj(ico_powerup_doubleDamage)); };
			
			if (aura_regeneration.active)
				if (czasAktualny>=powerup_regeneration_czasZakonczenia) {
				aura_regeneration.SetActiveRecursively(false);
				ico_powerup_regeneration.gameObject.active =false;
				WybuchnijNaKoniec();
			}
			else if (((powerup_regeneration_czasZakonczenia-czasAktualny)<3)&&(ico_powerup_regeneration_blyska==false)) { ico_powerup_regeneration_blyska = true; StartCoroutine(Blyskaj(ico_powerup_regeneration)); };
			
			// Expiry reverses both ghost effects: the speed bonus is recomputed to zero and
			// collisions are restored.
			if (aura_ghost.active)
				if (czasAktualny>=powerup_ghost_czasZakonczenia) {
				przyszybszenieGracza = 0;
				UstawSzybkosc();
				Physics.IgnoreLayerCollision(9,8, false);
				aura_ghost.SetActiveRecursively(false);
				ico_powerup_ghost.gameObject.active =false;
				WybuchnijNaKoniec();
			}	
			else if (((powerup_ghost_czasZakonczenia-czasAktualny)<3)&&(ico_powerup_ghost_blyska==false))  { ico_powerup_ghost_blyska = true; StartCoroutine(Blyskaj(ico_powerup_ghost)); };
		}
	}
	
	/// <summary>
	/// Moves i from 0 toward 1 by deltaTime/length each frame, so each fade takes about length
	/// seconds and sets the icon's alpha on every frame.
	/// </summary>
	IEnumerator Fade(float start, float end, float length, GUITexture co) {
		for(float i=0.0F;i<1.0F;i+=Time.deltaTime*(1/length)) {
			float alpha = Mathf.Lerp(start,end,i);
			Color c = co.color;
			c.a = alpha;
			co.color = c;
		
			yield return null;
		}
	}
	
	
	/// <summary>
	/// Three out-and-in pairs between alpha 0.4 and 0, each fade 0.5 s, about 3 s in total,
	/// matching the 3-second warning window in Sprawdz.
	/// </summary>
	IEnumerator Blyskaj(GUITexture ikona) {
		yield return StartCoroutine(Fade(0.4F,0,0.5F,ikona));
		yield return StartCoroutine(Fade(0,0.4F,0.5F,ikona));
		yield return StartCoroutine(Fade(0.4F,0,0.5F,ikona));
		yield return StartCoroutine(Fade(0,0.4F,0.5F,ikona));
		yield return StartCoroutine(Fade(0.4F,0,0.5F,ikona));
		yield return StartCoroutine(Fade(0,0.4F,0.5F,ikona));
	}
	
	
	/// <summary>
	/// Example: base 5 with ghost inside the inner sphere gives (5 + 1.5) * 0.5 = 3.25. The slow
	/// icon is shown whenever the factor is below 1.
	/// </summary>
	public void UstawSzybkosc() {
		Gracz1Stat.szybkosc = (staraWartoscGhost+przyszybszenieGracza)*spowolnienieGracza;
		
		if (spowolnienieGracza<1) ico_slow.gameObject.active =true; else ico_slow.gameObject.active =false;
	}

	void OnTriggerExit(Collider other) {
		if ((other.gameObject.name=="SpowalniajacaKula1")||(other.gameObject.name=="SpowalniajacaKula2")) {
			// Leaving the inner sphere still leaves the player in the outer one, so the factor
			// drops back to oIleSpowolnic1 rather than to 1.
			spowolnienieGracza = other.gameObject.name=="SpowalniajacaKula2" ? oIleSpowolnic1 : 1.0F; //mniejsza kula lezy w wiekszej
			UstawSzybkosc();
		}
	}	
	
	/// <summary>
	/// Written as a coroutine so pickup branches can wait and hide their icons later. Every branch
	/// ends with yield break, so only one effect runs per contact.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other) {
		
		if (other.gameObject.name=="SpowalniajacaKula1") { 
			spowolnienieGracza=oIleSpowolnic1; 
			UstawSzybkosc();
			yield break;
		}
		else if (other.gameObject.name=="SpowalniajacaKula2") {
			spowolnienieGracza=oIleSpowolnic2; 
			UstawSzybkosc();
			yield break;
		}
		else if (other.CompareTag ("znajdzka")) {
			string nazwa = other.gameObject.name;
			__quest.q_puPickUp(nazwa);
			tworzDzwiekS.GrajDzwiek(tworzDzwiekSGlosnosc, audio_pobieraniePU, transform.position);
			
			//bonus z rozwoju
			if (zycie_bonus2) {
				Gracz1Stat.zycie += Gracz1Stat.zycie_maxIlosc*0.05f;
				if (Gracz1Stat.zycie>Gracz1Stat.zycie_maxIlosc) Gracz1Stat.zycie = Gracz1Stat.zycie_maxIlosc;
				zycieGracza.UaktualnijPasekZycia();
			}
			
			//instant_level
			if (nazwa=="powerup_InstantLevel(Clone)") {
				hintGO.StartCoroutine(hintGO.Wyswietl("Level quarter fills 1/4 of experience needed to next level!"));
				ico_powerup_InstantLevel.gameObject.active = true;
				if (Gracz1Stat.lvl_max>Gracz1Stat.lvl) {
					// Adds a quarter of the XP needed for the next level, truncated: 150 gives 37.
					// This happens only below the level cap, although the icon shows either way.
					int ileDodac = (int)(Gracz1Stat.xpToNextLevel*0.25f);
					Gracz1Stat.xp+=ileDodac;
					podliczenieXp.PodliczXp();
				}
				// Destroyed before the wait, so the pickup disappears at once and cannot trigger
				// again during the 2 s delay.
				Zniszcz(other.gameObject);
				yield return new WaitForSeconds(2);
				ico_powerup_InstantLevel.gameObject.active = false;
				WybuchnijNaKoniec();
				yield break;
			}

			//explosion
			else if (nazwa=="powerup_explosion(Clone)") {
				hintGO.StartCoroutine(hintGO.Wyswietl("Explosion removed top ground layer!"));
				ico_powerup_explosion.gameObject.active = true;
				Instantiate(powerup_explosion, other.transform.position+new Vector3(0,0.2f,0),Quaternion.identity);
				(GameObject.FindGameObjectWithTag("_teren").GetComponent(typeof(teren2)) as teren2).StartCoroutine((GameObject.FindGameObjectWithTag("_teren").GetComponent(typeof(teren2)) as teren2).ZniszczPoziomy(1));
				Zniszcz(other.gameObject);
				yield return new WaitForSeconds(2);
				ico_powerup_explosion.gameObject.active = false;
				WybuchnijNaKoniec();
				yield break;
			}
			
			//nalot
			else if (nazwa=="powerup_nalot(Clone)") {
				hintGO.StartCoroutine(hintGO.Wyswietl("Rain of bombs falls from the sky."));
				ico_powerup_nalot.gameObject.active = true;
				
				Zniszcz(other.gameObject);

				// Each loop spawns one bomb through terenLosuj.Losuj and waits 1.5 to 3 s, so five
				// bombs take about 7.5 to 15 s before the icon's final 2 s.
				ileBomb+=5;
				while (ileBomb>0) {
						terenLosuj.Losuj(bombaPijaki.gameObject, 9);
						ileBomb--;
						yield return new WaitForSeconds(Random.Range(1.5f, 3f));
				}
				yield return new WaitForSeconds(2);
				ico_powerup_nalot.gameObject.active = false;
				WybuchnijNaKoniec();
				yield break;
			}
						
			//heal
			else if (nazwa=="powerup_heal(Clone)") {
				hintGO.StartCoroutine(hintGO.Wyswietl("Heal restores big portion of life."));
				ico_powerup_heal.gameObject.active = true;
				float ileDoUleczenia;
				// Example: max 200, health 170, no bonus gives 50, which is capped to the missing
				// 30; the quest and health both receive 30.
				if (zycie_bonus1) ileDoUleczenia = Gracz1Stat.zycie_maxIlosc*0.5f; else ileDoUleczenia = Gracz1Stat.zycie_maxIlosc*0.25f;
				if (ileDoUleczenia>(Gracz1Stat.zycie_maxIlosc-Gracz1Stat.zycie)) ileDoUleczenia = (Gracz1Stat.zycie_maxIlosc-Gracz1Stat.zycie);
				__quest.q_dodajZycie((int)ileDoUleczenia);
				Gracz1Stat.zycie += ileDoUleczenia;
				if (Gracz1Stat.zycie>Gracz1Stat.zycie_maxIlosc) Gracz1Stat.zycie = Gracz1Stat.zycie_maxIlosc;
				zycieGracza.UaktualnijPasekZycia();
				Zniszcz(other.gameObject);
				yield return new WaitForSeconds(2);
				ico_powerup_heal.gameObject.active = false;
				WybuchnijNaKoniec();
				yield break;
			}
			
			//experience
			else if (nazwa=="powerup_experience(Clone)") {
				// All timed buffs receive the same base duration,
				// Gracz1Stat.czasDzialaniaBuffowIlosc; LiczCzas applies each buff's own
				// adjustments.
				LiczCzas("powerup_experience",Gracz1Stat.czasDzialaniaBuffowIlosc);
				Zniszcz(other.gameObject);
				yield break;
			}
			//immunity
			else if (nazwa=="powerup_immune(Clone)") {
				LiczCzas("powerup_immune",Gracz1Stat.czasDzialaniaBuffowIlosc);
				Zniszcz(other.gameObject);
				yield break;
			}
			//ghost
			else if (nazwa=="powerup_ghost(Clone)") {
				LiczCzas("powerup_ghost",Gracz1Stat.czasDzialaniaBuffowIlosc);
				Zniszcz(other.gameObject);
				yield break;
			}
			
			//regeneration
			else if (nazwa=="powerup_regeneration(Clone)") {
				LiczCzas("powerup_regeneration",Gracz1Stat.czasDzialaniaBuffowIlosc);
				Zniszcz(other.gameObject);
				yield break;
			}
			
			//double damage
			else if (nazwa=="powerup_doubleDamage(Clone)") {
				LiczCzas("powerup_doubleDamage",Gracz1Stat.czasDzialaniaBuffowIlosc);
				Zniszcz(other.gameObject);
				yield break;
			}	
		}
	}
	
	
	/// <summary>
	/// Spawns the removal effect at the pickup's position before destroying it, so the position is
	/// read while the object still exists.
	/// </summary>
	void Zniszcz(GameObject go) {
		Instantiate(this.powerup_destroy,go.transform.position,Quaternion.identity);
		DestroyObject(go);
	}
	
	

	/// <summary>
	/// Turns the experience buff on for a fixed wait and then off, without reading or updating
	/// powerup_experience_czasZakonczenia.
	/// </summary>
	IEnumerator ZwiekszCzasowoDoswiadczenie(float oIle, int naJakDlugo) {
		aura_experience.SetActiveRecursively(true);
		ico_powerup_experience.gameObject.active =true;
		Gracz1Stat.powerup_experience = oIle;
		if (GraczRozwoj.magnet_pkt>=GraczRozwoj.magnet_bonus1) naJakDlugo+=10;
		yield return new WaitForSeconds(naJakDlugo);
		Gracz1Stat.powerup_experience = 1;
		aura_experience.SetActiveRecursively(false);
		ico_powerup_experience.gameObject.active =false;
		WybuchnijNaKoniec();
	}
	
	/// <summary>
	/// Same pattern for immunity: it switches on, waits naJakDlugo seconds and switches off,
	/// independently of the stored end time.
	/// </summary>
	IEnumerator WlaczNiesmiertelnosc(float naJakDlugo) {
		Gracz1Stat.niesmiertelny = true;
		aura_immune.SetActiveRecursively(true);
		ico_powerup_immune.gameObject.active =true;
		
		yield return new WaitForSeconds(naJakDlugo);
		Gracz1Stat.niesmiertelny = false;
		aura_immune.SetActiveRecursively(false);
		ico_powerup_immune.gameObject.active =false;
		WybuchnijNaKoniec();
	}

	/// <summary>
	/// Damages nearby enemies only when luck_bonus3 is set. Within 40% of the radius the force is
	/// full, then it falls linearly to 0 at the edge. Example: radius 10, distance 7 gives 1 - (7 -
	/// 4)/(10 - 4) = 0.5.
	/// </summary>
	public void WybuchnijNaKoniec() { 
		if (luck_bonus3==false) return;
		
		Vector3 pos = transform.position;
		
		mobyWZasiegu = Physics.OverlapSphere(pos,Gracz1Stat.bomby_zasieg, maskMoby);
		foreach(Collider hit in mobyWZasiegu) {
			float distance = Vector3.Distance(hit.transform.position,pos);
			// The distance is measured to each collider's transform centre, so a collider that
			// touches the sphere but has its centre outside the radius is skipped.
			if (distance<=Gracz1Stat.bomby_zasieg) {
				float sila;
				if (distance<(Gracz1Stat.bomby_zasieg*0.4f)) sila = 1; else sila = (1-((distance-Gracz1Stat.bomby_zasieg*0.4f)/(Gracz1Stat.bomby_zasieg -Gracz1Stat.bomby_zasieg*0.4f)));
				if (sila>0) {
					healthBarMoba skryptMoba=hit.gameObject.GetComponent<healthBarMoba>();
					skryptMoba.StartCoroutine(skryptMoba.odejmijZycie(Gracz1Stat.bomby_sila_obrazenia*sila, "bomba"));
					// The if (hit) test uses Unity's destroyed-object comparison, so the push is
					// applied only while the collider still exists after damage is applied.
					if (hit) hit.gameObject.rigidbody.AddExplosionForce(Gracz1Stat.bomby_sila_odrzutu,pos,Gracz1Stat.bomby_sila_odrzutuZasieg,0.0f);
				}
			}	
		}
	}
		

}
