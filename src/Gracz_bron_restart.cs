/*
 * Keeps one of four weapon slots active and mirrors the choice in the HUD and scene through its
 * highlight texture, coloured label, hand object and aim marker. Slot 1 enables the player's rzut
 * component and the bomb-named objects, and slots 2 to 4 activate Weapon_ShotGun, Weapon_Tesla or
 * Weapon_Dynamit. The choice lives in the static aktywnaBron and the static zmiana flag, so other
 * scripts such as the GUI button can change it and the next Update applies it. Start selects slot
 * 1 and spawns the aim markers. Each Update then shows the reload text, ticks the cooldowns, reads
 * the scroll wheel, right click and number keys, and runs at most one switching branch.
 */
using UnityEngine;

public class weaponChange : MonoBehaviour {
	public GameObject player;
	public GameObject celownikBomba;
	public GameObject rekaBronShotGun;
	public GameObject rekaSama;
	public GameObject rekaBomba;
	public GameObject rekaTesla;
	public GameObject rekaDynamit;
	public GameObject Weapon_ShotGun;
	public GameObject celownikShotGun;
	public GameObject celownikTesla;
	public GameObject celownikDynamit;
	
	public GUITexture zaznaczenieBomba;
	public GUITexture zaznaczenieShotgun;
	public GUITexture zaznaczenieTesla;
	public GUITexture zaznaczenieDynamit;
	
	public GUIText tekst1;
	public GUIText tekst2;
	public GUIText tekst3;
	public GUIText tekst4;
	public Color32 kolorActive;
	
	public GameObject Weapon_Tesla;
	public GameObject Weapon_Dynamit;
	
	public GameObject celBomb;
	public GameObject celTesla;
	public GameObject celDynamit;
	
	/// <summary>
	/// Slot number from 1 to 4. It is static, so every instance and the click button share it, and
	/// Update wraps it back into range after scrolling.
	/// </summary>
	public static int aktywnaBron;
	
	public GUIText tekstLadowaniaBroni;
	
	//przypisanie skryptow odnosnie questow dziennych
	GameObject __questy_go;
	_quest __quest;
	
	//trzeba zmienic ikonke aktywnej broni (i w sumie tylko tyle musi sie zmienic)
	public static bool zmiana;
	
	public AudioClip audio_zmianaBroni;
	
	/// <summary>
	/// The scene needs objects tagged "_questy" and "Player" carrying _quest and rzut.
	/// FindGameObjectWithTag returns null when nothing has the tag, and the GetComponent calls that
	/// follow would then throw.
	/// </summary>
	void Start () {
		__questy_go = GameObject.FindGameObjectWithTag("_questy");
		__quest = (_quest)__questy_go.GetComponent(typeof(_quest));
		
			// These steps repeat the slot 1 branch of Update without the switch sound, so the game
			// always starts on slot 1.
			aktywnaBron = 1;
			rekaBronShotGun.SetActiveRecursively(false);
			rekaSama.SetActiveRecursively(true);
			
			zaznaczenieBomba.enabled = true;
			zaznaczenieShotgun.enabled = false;
			zaznaczenieTesla.enabled = false;
			zaznaczenieDynamit.enabled = false;
			
			tekst1.material.color = kolorActive;
			tekst2.material.color = Color.white;
			tekst3.material.color = Color.white;
			tekst4.material.color = Color.white;
			
			rekaBomba.SetActiveRecursively(true);
			rekaTesla.SetActiveRecursively(false);
			rekaDynamit.SetActiveRecursively(false);
			
			player = GameObject.FindGameObjectWithTag("Player");
			((rzut)player.GetComponent(typeof(rzut))).enabled = true;
			Weapon_ShotGun.active = false;
			Weapon_Tesla.active = false;
			Weapon_Dynamit.active = false;	
			
			//Wyświetl celownik bomby
			celBomb = (GameObject)Instantiate(celownikBomba, player.transform.position, Quaternion.identity);
			
			// localEulerAngles returns a Vector3 copy, so the angle is changed on a temporary and
			// assigned back; setting .x directly would not compile.
			var temp = celBomb.transform.localEulerAngles;
			temp.x = 270;
			celBomb.transform.localEulerAngles = temp;
			//przypisz celownik Bomby
			((rzut)player.GetComponent(typeof(rzut))).cel = celBomb;
			
			//Wyświetl celownik Tesli
			celTesla = (GameObject)Instantiate(celownikTesla, player.transform.position, Quaternion.identity);
			
			var temp2 = celTesla.transform.localEulerAngles;
			temp2.x = 270;
			celTesla.transform.localEulerAngles = temp2;
			//przypisz celownik Tesli
			((weapon_teslaInstant)Weapon_Tesla.GetComponent(typeof(weapon_teslaInstant))).cel = celTesla;
			
			//Wyświetl celownik Dynamitu
			celDynamit = (GameObject)Instantiate(celownikDynamit, player.transform.position, Quaternion.identity);
			
			var temp3 = celDynamit.transform.localEulerAngles;
			temp3.x = 270;
			celDynamit.transform.localEulerAngles = temp3;
			//przypisz celownik Dynamitu
			((weapon_dynamitInstant)Weapon_Dynamit.GetComponent(typeof(weapon_dynamitInstant))).cel = celDynamit;
			
			
			//pokaz celownik Bomby
			celBomb.active = true;
			//wyjebaj resztę celowników
			celTesla.active = false;
			celDynamit.active = false;
	}
	
	/// <summary>
	/// While a weapon is loading, its timer loses the frame time. Only dynamite is finished here:
	/// once its timer reaches 0 or below, loading stops and the ready flag is set. The shotgun
	/// timer is only decremented, and the tesla timer is not touched.
	/// </summary>
	void OdejmujCzasDuzychCooldownow(){
		if(Gracz1Stat.shotgun_laduje) Gracz1Stat.shotgun_cooldownDuzy_timer -= Time.deltaTime;
		if(Gracz1Stat.dynamit_laduje) Gracz1Stat.dynamit_cooldownDuzy_timer -= Time.deltaTime;
		if(Gracz1Stat.dynamit_laduje && Gracz1Stat.dynamit_cooldownDuzy_timer <= 0){
			Gracz1Stat.dynamit_laduje = false;
			Gracz1Stat.dynamit_gotowy = true;
		}
	}
	
	/// <summary>
	/// Shows the countdown only when the active slot is the one loading. The timer is cut to
	/// tenths, so 2.37 gives Floor(23.7) = 23, then 23 × 0.1 = 2.3, which prints as "2.3". In every
	/// other case the label is hidden.
	/// </summary>
	void WyswietlLadowanie(){
		if(Gracz1Stat.shotgun_laduje && aktywnaBron==2){
			tekstLadowaniaBroni.text = (Mathf.Floor(Gracz1Stat.shotgun_cooldownDuzy_timer*10) * .1f ).ToString( "f1" )+"\n"+"shotgun"+"\n"+"reloading";
			tekstLadowaniaBroni.gameObject.active=true;
		}else if(Gracz1Stat.tesla_laduje && aktywnaBron==3){
			tekstLadowaniaBroni.text = (Mathf.Floor(Gracz1Stat.tesla_cooldownDuzy_timer*10) * .1f ).ToString( "f1" )+"\n"+"tesla"+"\n"+"reloading";
			tekstLadowaniaBroni.gameObject.active=true;
		}else if(Gracz1Stat.dynamit_laduje && aktywnaBron==4){
			tekstLadowaniaBroni.text = (Mathf.Floor(Gracz1Stat.dynamit_cooldownDuzy_timer*10) * .1f ).ToString( "f1" )+"\n"+"dynamite"+"\n"+"reloading";
			tekstLadowaniaBroni.gameObject.active=true;
		}else{
			tekstLadowaniaBroni.gameObject.active=false;
		}
	}
	
	/// <summary>
	/// While timeScale is 0 nothing runs, so the cooldowns freeze too. The reload text is drawn
	/// before the timers tick, so it shows the value from the previous frame.
	/// </summary>
	void Update () {
		if(Time.timeScale == 0) return;
		WyswietlLadowanie();
		OdejmujCzasDuzychCooldownow();
		if (Input.GetAxis ("Mouse ScrollWheel") != 0) {
			// Sign turns any scroll amount into +1 or −1. Scrolling up from 4 gives 5, which wraps
			// to 1, and scrolling down from 1 gives 0, which wraps to 4.
			aktywnaBron = aktywnaBron + (int)Mathf.Sign(Input.GetAxis ("Mouse ScrollWheel"));
				if(aktywnaBron>=5) aktywnaBron=1;
				else if(aktywnaBron<=0) aktywnaBron=4;
			zmiana = true;
			
			
			
		}
		// Right click cycles forward through 1→2→3→4→1, the same as scrolling up. Any other value
		// is left as it is, but zmiana is still set.
		if(Input.GetMouseButtonDown(1)){
			switch(aktywnaBron){
				case 1: aktywnaBron = 2; break;
				case 2: aktywnaBron = 3; break;
				case 3: aktywnaBron = 4; break;
				case 4: aktywnaBron = 1; break;				
			}
			zmiana = true;
		}
		
		// A number key forces its slot even when that slot is already active, so the sound plays
		// again. Because this is an else-if chain, a pending zmiana for slot 1 wins over a key 2,
		// 3 or 4 pressed in the same frame.
		if(Input.GetKeyDown("1") || (aktywnaBron==1 && zmiana)){
			zmiana=false;
			
			// audio is this GameObject's AudioSource, so one must be attached for the switch sound
			// to play.
			audio.PlayOneShot(audio_zmianaBroni);
			
			aktywnaBron = 1;
			((rzut)player.GetComponent(typeof(rzut))).enabled = true;
			Weapon_ShotGun.active = false;
			Weapon_Tesla.active = false;
			Weapon_Dynamit.active = false;
			rekaBronShotGun.SetActiveRecursively(false);
			rekaSama.SetActiveRecursively(true);
			
			zaznaczenieBomba.enabled = true;
			zaznaczenieShotgun.enabled = false;
			zaznaczenieTesla.enabled = false;
			zaznaczenieDynamit.enabled = false;
			
			tekst1.material.color = kolorActive;
			tekst2.material.color = Color.white;
			tekst3.material.color = Color.white;
			tekst4.material.color = Color.white;
			
			//Pokaż celownik Bomby
			celBomb.active = true;
			celTesla.active = false;
			celDynamit.active = false;
			// The shotgun marker is a scene object assigned in the Inspector. It is not spawned in
			// Start, so it is toggled directly here.
			celownikShotGun.active = false;
			
			rekaBomba.SetActiveRecursively(true);
			rekaTesla.SetActiveRecursively(false);
			rekaDynamit.SetActiveRecursively(false);
		} else if(Input.GetKeyDown("2") || (aktywnaBron==2 && zmiana)) {
			zmiana=false;
			
			audio.PlayOneShot(audio_zmianaBroni);
			
			aktywnaBron = 2;
			Weapon_ShotGun.active = true;
			// Slot 2 is the only slot that shows rekaBronShotGun and hides rekaSama, and every
			// other branch reverses both.
			rekaBronShotGun.SetActiveRecursively(true);
			rekaSama.SetActiveRecursively(false);
			((rzut)player.GetComponent(typeof(rzut))).enabled = false;
			Weapon_Tesla.active = false;
			Weapon_Dynamit.active = false;
			
			zaznaczenieBomba.enabled = false;
			zaznaczenieShotgun.enabled = true;
			zaznaczenieTesla.enabled = false;
			zaznaczenieDynamit.enabled = false;
			
			tekst1.material.color = Color.white;
			tekst2.material.color = kolorActive;
			tekst3.material.color = Color.white;
			tekst4.material.color = Color.white;
			
			
			celBomb.active = false;
			celTesla.active = false;
			celDynamit.active = false;
			
			celownikShotGun.active = true;
			// In the shotgun slot all three rekaBomba, rekaTesla and rekaDynamit objects are
			// hidden, while each other slot shows exactly one of them.
			rekaBomba.SetActiveRecursively(false);
			rekaTesla.SetActiveRecursively(false);
			rekaDynamit.SetActiveRecursively(false);
			
		} else if(Input.GetKeyDown("3") || (aktywnaBron==3 && zmiana)){
			zmiana=false;
			
			audio.PlayOneShot(audio_zmianaBroni);
			
			aktywnaBron = 3;
			
			
			Weapon_Tesla.active = true;
			Weapon_ShotGun.active = false;
			((rzut)player.GetComponent(typeof(rzut))).enabled = false;
			Weapon_Dynamit.active = false;
			
			rekaBronShotGun.SetActiveRecursively(false);
			rekaSama.SetActiveRecursively(true);
			
			
			zaznaczenieBomba.enabled = false;
			zaznaczenieShotgun.enabled = false;
			zaznaczenieTesla.enabled = true;
			zaznaczenieDynamit.enabled = false;
			
			tekst1.material.color = Color.white;
			tekst2.material.color = Color.white;
			tekst3.material.color = kolorActive;
			tekst4.material.color = Color.white;
			
			celBomb.active = false;
			celTesla.active = true;
			celDynamit.active = false;
			celownikShotGun.active = false;
			
			rekaBomba.SetActiveRecursively(false);
			rekaTesla.SetActiveRecursively(true);
			rekaDynamit.SetActiveRecursively(false);
			
		} else if(Input.GetKeyDown("4") || (aktywnaBron==4 && zmiana)){
			zmiana=false;
			
			audio.PlayOneShot(audio_zmianaBroni);
			
			aktywnaBron = 4;
			
			
			Weapon_Dynamit.active = true;
			Weapon_ShotGun.active = false;
			((rzut)player.GetComponent(typeof(rzut))).enabled = false;
			Weapon_Tesla.active = false;
			
			
			rekaBronShotGun.SetActiveRecursively(false);
			rekaSama.SetActiveRecursively(true);
			
			zaznaczenieBomba.enabled = false;
			zaznaczenieShotgun.enabled = false;
			zaznaczenieTesla.enabled = false;
			zaznaczenieDynamit.enabled = true;
			
			tekst1.material.color = Color.white;
			tekst2.material.color = Color.white;
			tekst3.material.color = Color.white;
			tekst4.material.color = kolorActive;
			
			celBomb.active = false;
			celTesla.active = false;
			celDynamit.active = true;
			celownikShotGun.active = false;
			
			rekaBomba.SetActiveRecursively(false);
			rekaTesla.SetActiveRecursively(false);
			rekaDynamit.SetActiveRecursively(true);
			
		}
	}
}
