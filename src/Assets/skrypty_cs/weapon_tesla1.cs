/*
 * Drives a thrown tesla object that arms on its first collision and then zaps enemies until a
 * shared time budget runs out. Arming starts OdejmujCzas every 0.1 s, which drains
 * Gracz1Stat.tesla_czas_dzialania_timer. Each frame, Update refills the cooldown and starts
 * Strzelaj when it is ready. Strzelaj stores the current position in miejsce, which serves as the
 * centre for the zap search and the final blast. Strzelaj1 picks a random collider in range, and
 * DoElectricArc shows the arc through Laser for 0.2 s before dealing damage. When the budget
 * reaches zero, NiszczMnie runs once, optionally explodes through WybuchnijNaKoniec, and destroys
 * the object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class weapon_tesla1 : MonoBehaviour {
	
	public Vector3 pozycja;
	public bool poszlo;
	public LayerMask mask = 16802048;
	public LayerMask maskHexy = 2048;
	public Collider[] mobyWZasiegu;
	public Collider[] hexyWZasiegu;
	public bool czyGotowa;
	public bool atakuj;
	public GameObject wybranyMob;
	public LineRenderer electricArc;
	/// <summary>
	/// Sideways offset for the arc's far end, up to ±0.5 on x and z, rotated into the object's
	/// facing.
	/// </summary>
	private Vector3 zapNoise = Vector3.zero;
    public AudioSource audioSource;
    public AudioClip zapSound;
    public AudioSource obslugaTesliAS;
    public AudioClip upadekTesli;
    
    /// <summary>
    /// Set by Update when the cooldown is full and cleared each time a volley starts.
    /// </summary>
    public bool czyGotowaDoStrzalu = false;
    public float cooldown_timer = 0;
    
    /// <summary>
    /// Centre captured at every volley, used by the zap search and the final explosion.
    /// </summary>
    public Vector3 miejsce;
    
    public GameObject wybychNaKoniecPref;
    
    public bool bonus2 = false;
    
    public GUITexture ikonaTesla;
    public tworzDzwiek tworzDzwiekS;
    public float tworzDzwiekSGlosnosc = 1f;
    
    public bool wybuchnieta = false;
    
    private KameraShake kamera;     
    public float silaTrzesienia = 0.2f;
    public float czasTrzesienia = 0.3f;
    
     public AudioClip wybuchTesli;
     
     public float powiekszanieWybuchu = 2; //o ile bedzie sie powiekszac promien wybuchu
    
    /// <summary>
    /// Limits the bonus second zap to one per volley; Strzelaj1 sets it back to true after a zap
    /// that found a target.
    /// </summary>
    public bool drugiStrzal = true;
    
    
    void Start(){
    	tworzDzwiekS = GameObject.Find("TworzenieDzwieku").GetComponent<tworzDzwiek>();
    	
    	kamera = GameObject.FindWithTag("MainCamera").camera.GetComponent<KameraShake>();
	
		atakuj = false;
		czyGotowaDoStrzalu = false;
		// The cooldown starts full, so the first zap can fire as soon as the object is armed by a
		// collision.
		cooldown_timer = Gracz1Stat.tesla_czestotliwosc_strzalu;
		
		// Whether the second zap is unlocked is fixed once, from upgrade points, when the object
		// starts.
		if (GraczRozwoj.tesla_pkt >= GraczRozwoj.tesla_bonus2) bonus2 = true;
		else bonus2 = false;
		czyGotowa = false;
		
		wybuchnieta = false;
		
		audioSource = GetComponent<AudioSource>();
    }

    void OnCollisionEnter(Collision collision){
    		// Only the first collision arms the tesla; later hits do nothing.
    		if (czyGotowa == false) {
    			czyGotowa = true;
    			czyGotowaDoStrzalu = true;
    			obslugaTesliAS.PlayOneShot(upadekTesli);
    			// The repeating countdown runs until CancelInvoke in NiszczMnie stops it.
    			InvokeRepeating("OdejmujCzas", 0f, 0.1f);
    			
				kamera.StartCoroutine(kamera.Shake(silaTrzesienia, czasTrzesienia));
    		}
    }
   
    /// <summary>
    /// Drains 0.1 per tick and clamps at zero. For example, 0.05 becomes -0.05 and then 0.
    /// </summary>
    void OdejmujCzas () {
    	if (Gracz1Stat.tesla_czas_dzialania_timer > 0)
			Gracz1Stat.tesla_czas_dzialania_timer-=0.1f;
		
		if (Gracz1Stat.tesla_czas_dzialania_timer <= 0)
			Gracz1Stat.tesla_czas_dzialania_timer = 0;
    }
    
    void Awake() {
    }
    
    void Update(){
    	// Cooldown grows by frame time up to the shot interval and is clamped there. With an
    	// interval of 1.5, it reaches full after 1.5 s and marks the tesla ready.
    	if(cooldown_timer < Gracz1Stat.tesla_czestotliwosc_strzalu) cooldown_timer+=Time.deltaTime;
		if(cooldown_timer >= Gracz1Stat.tesla_czestotliwosc_strzalu) {
			cooldown_timer = Gracz1Stat.tesla_czestotliwosc_strzalu;
			czyGotowaDoStrzalu = true;
		}
		if(czyGotowaDoStrzalu && Gracz1Stat.tesla_czas_dzialania_timer > 0 && czyGotowa){
			StartCoroutine(Strzelaj());
			// Strzelaj1 zeroes the cooldown only when it finds a target. With nothing in range the
			// cooldown stays full, and the search repeats next frame.
			czyGotowaDoStrzalu = false;      
		}
		
		// wybuchnieta makes teardown start only once, even though the timer stays at zero.
		if (Gracz1Stat.tesla_czas_dzialania_timer <= 0  && !wybuchnieta) {
			wybuchnieta = true;
	    	StartCoroutine(NiszczMnie());  
	    	Gracz1Stat.tesla_iloscNaMapie = 0;  
		 }	
    }
    void OnDrawGizmos() {
        Gizmos.color = Color.yellow;
        Color zmianaAlfa = Gizmos.color;
        zmianaAlfa.a = 0.2f;
        Gizmos.color = zmianaAlfa;
        // Draws the same radius that WybuchnijNaKoniec uses for its blast.
        Gizmos.DrawWireSphere(transform.position, Gracz1Stat.bomby_zasieg+powiekszanieWybuchu);
    }
    
    
    IEnumerator NiszczMnie() {
   	   CancelInvoke();
    	// The closing explosion needs bonus1 points. Destroy waits for it to finish, which takes
    	// one frame per damaged mob.
    	if  (GraczRozwoj.tesla_pkt >= GraczRozwoj.tesla_bonus1 )
    		yield return StartCoroutine(WybuchnijNaKoniec());
    	Destroy(this.gameObject);
    }
   
    IEnumerator WybuchnijNaKoniec() {
    	tworzDzwiekS.GrajDzwiek(tworzDzwiekSGlosnosc, wybuchTesli, transform.position);
    	Object.Instantiate(wybychNaKoniecPref, miejsce+new Vector3(0,0.2f,0), transform.rotation);
        mobyWZasiegu = Physics.OverlapSphere(miejsce, (Gracz1Stat.bomby_zasieg+powiekszanieWybuchu), mask);  
        float damageFraction = 0;
        foreach (Collider mobElem in mobyWZasiegu) {  
        	if (!mobElem) continue;
			if (mobElem.gameObject.layer == 24) { //obiekt jest box-em
				// Boxes are only pushed, from a point 0.1 above miejsce, and take no damage.
				mobElem.gameObject.rigidbody.AddExplosionForce(200+Gracz1Stat.bomby_sila_obrazenia, miejsce-new Vector3(0,-0.1f,0), 40); 
				continue;
			}
			float dystans = Vector3.Distance(mobElem.transform.position, miejsce); 
			// Full damage within 40% of radius R, falling linearly to zero at R. For R = 10 and a
			// distance of 7, the fraction is 1 - (7-4)/(10-4) = 0.5.
			if (dystans < (Gracz1Stat.bomby_zasieg+powiekszanieWybuchu)*0.4f) damageFraction = 1;
			else damageFraction = 1 - (dystans - (Gracz1Stat.bomby_zasieg+powiekszanieWybuchu)*0.4f)/((Gracz1Stat.bomby_zasieg+powiekszanieWybuchu) - (Gracz1Stat.bomby_zasieg+powiekszanieWybuchu)*0.4f);
			//jezeli jest za daleko, to sie nie zgadzaj na zadawanie obrazen
			if (damageFraction > 0 && mobElem) {
    			healthBarMoba skryptMoba = mobElem.gameObject.GetComponent<healthBarMoba>();      	
    		 	skryptMoba.StartCoroutine(skryptMoba.odejmijZycie((Gracz1Stat.bomby_sila_obrazenia+Gracz1Stat.tesla_sila_obrazenia)*damageFraction, "tesla"));
    		 	// These named mobs still take damage but get no knockback.
    		 	if (mobElem.name != "mob_Spectator1(Clone)" && mobElem.name != "mob_Spectator2(Clone)" && mobElem.name != "mob_Spectator3(Clone)" && mobElem.name != "mob_Odpychacz(Clone)" && mobElem.name != "mob_Odpychacz") {
    		 		mobElem.gameObject.rigidbody.AddExplosionForce(Gracz1Stat.bomby_sila_odrzutu, miejsce, Gracz1Stat.bomby_sila_odrzutuZasieg, 0); 
    			}
    		}
    		// Spreads the work over frames, one frame per mob that was processed.
    		yield return null;
    	}
    	
        damageFraction = 0;
        // Tile pass, done within one frame: full damage within 0.75R, then 1 - (d-0.75R)/(0.75R).
        // For R = 10, d = 9 gives 0.8, d = 10 gives about 0.67, and tiles beyond R get nothing.
        hexyWZasiegu = Physics.OverlapSphere(miejsce, (Gracz1Stat.bomby_zasieg+powiekszanieWybuchu), maskHexy);  
        foreach (Collider hexElem in hexyWZasiegu) {  
        	// Tiles that are already destroyed are skipped.
        	if (hexElem.gameObject.GetComponent<zycieTilesa>().zniszczony || !hexElem) continue;
			float dystans = Vector3.Distance(hexElem.transform.position, miejsce); 
			if (dystans <= (Gracz1Stat.bomby_zasieg+powiekszanieWybuchu)*0.75f) damageFraction = 1;
			else if (dystans <= (Gracz1Stat.bomby_zasieg+powiekszanieWybuchu)) damageFraction = 1 - (dystans - (Gracz1Stat.bomby_zasieg+powiekszanieWybuchu)*0.75f) /((Gracz1Stat.bomby_zasieg+powiekszanieWybuchu)*0.75f);
			else damageFraction = 0;
			if (damageFraction <= 0) continue;
			if (hexElem) {
				zycieTilesa skryptHexa = hexElem.gameObject.GetComponent<zycieTilesa>();
				skryptHexa.StartCoroutine(skryptHexa.odejmijZycie((Gracz1Stat.bomby_sila_obrazenia+Gracz1Stat.tesla_sila_obrazenia)*damageFraction, "tesla"));
			}
    	}
    }
	 
	IEnumerator Strzelaj() {
		miejsce = transform.position;
		StartCoroutine(Strzelaj1());
		// The bonus zap follows after 30% of the shot interval.
		yield return new WaitForSeconds(Gracz1Stat.tesla_czestotliwosc_strzalu*0.3f);
		if(drugiStrzal && bonus2){
			StartCoroutine(Strzelaj1());
			drugiStrzal = false;
		}
	    
	}
	
	IEnumerator Strzelaj1() {
		mobyWZasiegu = Physics.OverlapSphere(miejsce, Gracz1Stat.tesla_zasieg, mask);     
		if (mobyWZasiegu.Length > 0) {
    		// The cooldown restarts only when something was in range.
    		cooldown_timer = 0;
    		// Random.Range with int bounds excludes the upper bound, so the index always stays
    		// valid.
    		wybranyMob = mobyWZasiegu[Random.Range(0, mobyWZasiegu.Length)].gameObject; //losowo wybierany obiekt z array
     		yield return StartCoroutine(DoElectricArc());
		}
		else {
			wybranyMob = null;
			yield break;
		}
		if(!drugiStrzal) 
			drugiStrzal = true;
	}
	 
	IEnumerator DoElectricArc() {
        yield return StartCoroutine(Laser());
        // The target may have died during the 0.2 s arc, so it is checked again before damage.
        if (wybranyMob && wybranyMob.GetComponent<healthBarMoba>())
        {
        	healthBarMoba skryptZycia = wybranyMob.gameObject.GetComponent<healthBarMoba>();
        	skryptZycia.StartCoroutine(skryptZycia.odejmijZycie(Gracz1Stat.tesla_sila_obrazenia, "tesla"));
        }
        // Disabled here too, because Laser skips its own disable when no target is set.
        electricArc.enabled = false;
	}
	
    IEnumerator Laser() {               
        // The zap sound plays even when there is no target.
        audioSource.clip = zapSound;
        audioSource.Play();
        
        if (wybranyMob) {
            electricArc.enabled = true;

            zapNoise = new Vector3(Random.Range(-1f, 1f), 0,
                           Random.Range(-1f, 1f)) * 0.5f;
            zapNoise = transform.rotation * zapNoise;

            // The arc lasts 0.2 s, and its ends are re-set each frame so it follows a moving
            // target.
            float stopTime = Time.time + 0.2f;

            while(Time.time < stopTime) {

                if (wybranyMob)
                {
                    electricArc.SetPosition(0, electricArc.transform.position);
                    electricArc.SetPosition(1, wybranyMob.transform.position + zapNoise);
                }
                yield return null;
            }
            electricArc.enabled = false;

        }
    }
}
