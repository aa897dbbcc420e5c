using UnityEngine;
using System.Collections;

[System.Serializable]
public class mob_odpychacz : MonoBehaviour {
	
	// zmienne odnoscie obrazen
	public float zasiegObrazen=2.5f;                      // gdzie szukamy Collider'ow
	public LayerMask maskGracz = 1<<9;
	public Collider[] wZasiegu;
	public float obrazenia=10f;
	public float czestotliwosc=0.5f;
	private ImpactReceiver graczOdepchnij;
	
	private Transform gracz;
	private healthBarPijaki skryptPijaki;
	public AudioClip audio_idle;
	
	public float force=20f;
	public float dodatkowaWysokosc=1.5f;
	
	public GameObject odepchniecie; // gdy ktos dostanie obrazenia
	
	/// <summary>
	/// A new Odepchnij starts every czestotliwosc seconds, even if the last one is still stepping
	/// through its colliders.
	/// </summary>
	public IEnumerator Start () {
		
		 gracz = GameObject.FindWithTag("Player").transform;
		
		 graczOdepchnij  =  gracz.transform.GetComponent<ImpactReceiver>();
		 skryptPijaki = gracz.gameObject.GetComponent<healthBarPijaki>();
		 
		 while(true){
		 // odepchnij co x sekund 
			StartCoroutine (Odepchnij());
			
		  	yield return new WaitForSeconds(czestotliwosc);
		}
		
		}
		
	
	
	 
	
	
	public void Update () {
		
	 
			
	}
	
	
   
 

    /// <summary>
    /// Sound and particles play even when nothing is in range. Damage goes to the health script
    /// taken in Start, once per collider found on the layer, so two colliders mean two hits. One
    /// collider is handled per frame, all measured from the position taken here.
    /// </summary>
    public IEnumerator Odepchnij() {
		    // bierzemy pozycje
			Vector3 miejsce = transform.position;
			// zaczynamy tworzyc obrozenia, zdjecia itp
			
			//tworzymy dzwiek
		   audio.PlayOneShot(audio_idle);
			//destroyer, partikle i audio tylko raz tworzy
			GameObject partikle = (GameObject)Instantiate(odepchniecie, miejsce, Quaternion.identity) ;
			// Parented so the effect follows the mob.
			partikle.transform.parent=gameObject.transform;
			
			Vector3 dir;
			// brerzemy kolejnych graczy w zasiegu , oprocz tego ma collider
			wZasiegu = Physics.OverlapSphere (miejsce, zasiegObrazen, maskGracz);
		 	 // bierzemy kazdego gracza z jego skryptu i zaczynamy zadawac obrazenia
		
				for(int i = 0; i<wZasiegu.Length  ; i++){
					 
				 
			
			
     		   // tworzenie obrazenia
	  	     		skryptPijaki.odejmijZycie(obrazenia);
				 
				 		// Without an ImpactReceiver the damage still lands and only the push is
				 		// skipped.
				 		if(graczOdepchnij){
					 	dir = (wZasiegu[i].transform.position )-miejsce;
						graczOdepchnij.AddImpact(dir+new Vector3(0,dodatkowaWysokosc,0), force);
				 		}
					
					
					// zatrzymujemy frame
 
					
						yield return null;
					
				 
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
