/*
 * Fires a shotgun volley on a left click when the shared player state allows it. Update checks
 * that the game is not paused, that ammo remains, that the cooldown flag is set, that the player
 * is alive and that no reload is running. It then starts Strzelaj, which clears the cooldown flag,
 * uses one shot, refreshes the ammo display and spawns a muzzle effect. After that it spawns
 * shotgun_iloscPociskow pellets fanned at random across the spread angle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class weapon_shotgun2 : MonoBehaviour {

		public GameObject kula;
		public GameObject wystrzalPrefab;

		public GameObject AmmoShotgun;
		
		// dzwiek
		public AudioClip audio_ShotgunStrzal;
	    public AudioClip audio_pusty;
	    // odtwarzanie dzwieku
		public AudioSource audio_pustyAS;
	        
		public Transform miejsceWystralu;
		
    void Start() {
    	Gracz1Stat.shotgun_cooldown_ready = true;  
    	Gracz1Stat.shotgun_laduje = false;
    	
    	 	int bottomLeft_x = Screen.width / 2 + 37;
	        int bottomLeft_y = Screen.width / 2 + 91;
	        int bottomLeft_z = Screen.height - 27;
    	
    }

    void Update() {
		// With timeScale at zero (paused), all input is ignored, including the empty-click sound.
		if (Time.timeScale == 0) return;
        if (Input.GetMouseButtonDown(0)				
    		&& Gracz1Stat.shotgun_iloscStrzalowPozostalo > 0
    		&& Gracz1Stat.shotgun_cooldown_ready
    		&& Gracz1Stat.zyje
    		&& !Gracz1Stat.shotgun_laduje
    	) {
            // A set goNieRzucaj swallows this one click by clearing the flag instead of firing.
            if (Gracz1Stat.goNieRzucaj) Gracz1Stat.goNieRzucaj = false;
            else StartCoroutine(Strzelaj());
        }
         else if (Input.GetButtonDown("Fire1")) {
         	audio_pustyAS.PlayOneShot(audio_pusty);
         }
    }

	IEnumerator Strzelaj() {

		Gracz1Stat.shotgun_cooldown_ready = false;
		Gracz1Stat.shotgun_cooldown_timer = 0;
		Gracz1Stat.shotgun_iloscStrzalowPozostalo--;
		audio.PlayOneShot(audio_ShotgunStrzal);
		AmmoShotgun.GetComponent<weapon_AmmoShotgun>().UaktualnijWynik();

		Object.Instantiate(wystrzalPrefab, miejsceWystralu.position, transform.rotation);
	
		for (int i = 1; i <= Gracz1Stat.shotgun_iloscPociskow; i++){
			GameObject instantiatedProjectile = (GameObject)Instantiate(kula, transform.position + new Vector3(0f, 0.33f, 0f), transform.rotation);
			// Each pellet gets its own random yaw. For example, a spread of 30 gives a turn
			// between -15 and 15 around the y axis.
			instantiatedProjectile.transform.Rotate(0f, Random.Range(-(Gracz1Stat.shotgun_katRozproszenia/2), Gracz1Stat.shotgun_katRozproszenia/2), 0f);
			// Pellet spawning is split across frames. With 9 pellets the coroutine yields after
			// the 3rd, 6th and 9th.
			if (i%3 == 0) yield return null; 
		}
    }
}
