/*
 * Runs a boss fight: a one-second loop counts ticks, spawns extra enemies on the terrain every
 * fourth tick and starts maggot waves chosen from the tick and the boss's health fraction.
 * LateUpdate refreshes dir toward the player each frame and pushes the player when a ray along it
 * hits them in range; Fala2 and Fala3 aim with that same dir. Below a quarter health the boss
 * enters a dying mode where waves depend on the tick alone.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class mob_mrPatato : MonoBehaviour {
	private Transform gracz;
	/// <summary>
	/// Layer 9 only; the raycast in LateUpdate ignores other layers.
	/// </summary>
	private LayerMask maskGracz = 1<<9;
	public float zasiegObrazen=4f;                      // gdzie szukamy Collider'ow
	public float czestotliwosc=0.3f;
	public Collider[] wZasiegu;
 	private ImpactReceiver graczOdepchnij;
    public float force=40f;
	private healthBarMoba zycieSkrypt;
	private Transform transf;
	public int licznik=0;
	public bool umierajacy=false;
	
	public GameObject mob_maggot;
	public GameObject mob_maggotZiemny;
	public AnimationClip anim1;
	public AnimationClip anim2;
	public AnimationClip anim3;
	public AnimationClip animSmierc;
	public Animation _animation;
	
	private int coIleMob=0;
	private losujCosNaTerenie losujNaTerenie;
	public GameObject mobBosa;
	
	private GameObject kamera; //aby pobrac odpowiednie skrypty
	
	public float dodatkowaWysokosc=2;
	
	public Vector3 dir;
	public Vector3 miejsce;
	
	
	public IEnumerator Start () {
		gracz = GameObject.FindWithTag("Player").transform;
		losujNaTerenie = GameObject.FindGameObjectWithTag("_teren").GetComponent<losujCosNaTerenie>();
		kamera = GameObject.FindGameObjectWithTag("MainCamera");
		graczOdepchnij = gracz.GetComponent<ImpactReceiver>();
		zycieSkrypt =  gameObject.GetComponent<healthBarMoba>();
		transf= gameObject.transform;
		
		// Set before the loop because it is used as a modulus: spawns happen on ticks 4, 8, 12 and
		// so on, one tick per second.
		coIleMob=4;
		
		kamera.GetComponent<kam_info>().Boss();
		
		

			kamera.GetComponent<KameraShake>().StartCoroutine(kamera.GetComponent<KameraShake>().Shake (0.8f, 0.8f));
	

		
		while(true){
		licznik++;
		if(licznik%coIleMob==0)
			SpawnMoba();
		
		 
		UruchomFale();
		
		 
		
		yield return new WaitForSeconds (1);

		}
		
		
	}
	
	
	public void SpawnMoba(){
		losujNaTerenie.Losuj(mobBosa,1);
    }
	
	
	/// <summary>
	/// &amp;&amp; binds tighter than ||, so each test is (normal mode, health band, tick) or
	/// (dying, tick). At 60% health on tick 15 both Fala1 (15%5==0) and Fala2 (15%3==0) start; in
	/// dying mode tick 6 starts all three.
	/// </summary>
	public void UruchomFale(){
		
		// czerwona zdroj, na poczatku walki
		
		
		if(!umierajacy &&  zycieSkrypt.health>=zycieSkrypt.health_max*0.5f && licznik%5==0 || umierajacy &&licznik%3==0 )
		 StartCoroutine(Fala1());
		
		
		// niebieska gra, przy 75% zycia, czerwona juz tez w tym czasie
		if(!umierajacy &&  zycieSkrypt.health<zycieSkrypt.health_max*0.75f && zycieSkrypt.health>=zycieSkrypt.health_max*0.5f   && licznik%3==0 ||  umierajacy && licznik%3==0 ){
		 StartCoroutine(Fala2());
		_animation.Play(anim2.name);
		}
		
		// zielona gra w nowej fazie przy 50% zycia, niebieska, czerwona juz tez w tym czasie
		if(!umierajacy && zycieSkrypt.health<zycieSkrypt.health_max*0.5f && zycieSkrypt.health>=zycieSkrypt.health_max*0.25f && licznik%3==0 ||  umierajacy && licznik%2==0 ){
		 // Below 25% in normal mode this test fails, so the else branch sets umierajacy; it is
		 // never reset, so health stops mattering from then on.
		 StartCoroutine(Fala3());
		_animation.Play(anim3.name);
		}
		
		//  w nowej fazie przy 25% zycia, czerwona, niebieska, zielona
		else if (!umierajacy && zycieSkrypt.health<zycieSkrypt.health_max*0.25f)
		 umierajacy=true;
		
		
		
		
		
	}
	
	/// <summary>
	/// Three flying maggots half a second apart, pitched up 30 degrees, on headings a quarter turn
	/// apart from a random base.
	/// </summary>
	public IEnumerator Fala1 () {
		int randomKat = Random.Range(0,360);
		for (int i = 1; i <= 3; i++){
			// instantiate bullet
            GameObject mob = (GameObject)Instantiate(mob_maggot, transform.position+new Vector3(0,2,0), transform.rotation) ;
			
            // nadanie rotacji
            mob.transform.Rotate(-30, randomKat+90*i, 0) ;
            // czekanie
            yield return new WaitForSeconds(0.5f);
        }
	}
	
	
	
	public IEnumerator Fala2 () {
		// Rotate is relative to the boss's rotation, so its yaw is subtracted from the bearing to
		// the player; -75+18.75*i spreads i=1..8 from -56.25 to +75 degrees around it.
		for (int i = 1; i <= 8; i++){
			// instantiate bullet
            GameObject mob = (GameObject)Instantiate(mob_maggotZiemny, transform.position+new Vector3(0,0.2f,0), transform.rotation) ;
			// Set right after Instantiate, before the new object's Start runs, so the fan keeps
			// flying straight instead of homing.
			mob.GetComponent<mob_podazanie_rakieta>().przestacZakrecacCzasPrzed=100;
			mob.GetComponent<zabijMobaPo>().zabijPo = 2.5f;
            // nadanie rotacji
            mob.transform.Rotate(0, Mathf.Atan2(dir.x, dir.z)*Mathf.Rad2Deg-transform.rotation.eulerAngles.y-75+18.75f*i, 0) ;
            // czekanie
            yield return new WaitForSeconds(0.25f);
        }
	}
	
	
	public IEnumerator Fala3 () {
		for (int i = 1; i <= 8; i++){
			// instantiate bullet
            GameObject mob = (GameObject)Instantiate(mob_maggotZiemny, transform.position+new Vector3(0,0.2f,0), transform.rotation) ;
			
            // nadanie rotacji
            mob.transform.Rotate(0, Mathf.Atan2(dir.x, dir.z)*Mathf.Rad2Deg-transform.rotation.eulerAngles.y+ Random.Range(-12,12), 0) ;
            // czekanie
            yield return new WaitForSeconds(0.2f);
        }
	}
	
	public void  LateUpdate () {
		  // bierzemy pozycje
			 miejsce = transf.position;
			
	 
		
		dir = (gracz.position+new Vector3(0,0.5f,0))-miejsce;
				// jezeli jest w lini
		if(Physics.Raycast (miejsce, dir, zasiegObrazen, maskGracz )){
			
				// Adding dodatkowaWysokosc lifts the player as well as driving them back; this
				// repeats every frame while the ray hits.
				graczOdepchnij.AddImpact(dir+new Vector3(0,dodatkowaWysokosc,0), force);
		}
			
		 
	 
	}
	
	public void OnDrawGizmos() {
		Gizmos.color = Color.yellow;
		Color color = Gizmos.color;
    	color.a = 0.2f;
		Gizmos.color = color;
		Gizmos.DrawWireSphere (transform.position, zasiegObrazen);
	}
    
}
