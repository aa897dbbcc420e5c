/*
 * Explodes once the player comes close. Every half second Badaj checks the player's distance, and
 * under half of zasieg it disables aiFallow and starts Wybuchnij. Wybuchnij waits coolDown, spawns
 * wybuch, damages tiles and the player within zasieg according to their distance, then destroys
 * the mob.
 */
using System.Collections;
using UnityEngine;

public class mob_wybuch : MonoBehaviour {
	public Transform target;
	public float coolDown;
	public float obrazenia = 10.0f;
	public float zasieg = 2;
	public GameObject wybuch;
	private Transform transf;
	public bool aktywny;
	
	public LayerMask maskHexyPlayer = 2048+512;
	public Collider[] hexyWZasiegu;
	
	public void Start() {
		aktywny = true;
		target = GameObject.FindWithTag("Player").transform;
		transf = transform;
		InvokeRepeating("Badaj",0.5f,0.5f);
	}
	
	public void Badaj() {
		// Badaj clears aktywny itself, so the following repeat is the one that cancels the invoke.
		if(!aktywny) CancelInvoke();
		else
		{
			float distance = Vector3.Distance (target.position, transf.position);
			if(distance < zasieg*0.5f)
			{	
				aktywny = false;
				GetComponent<aiFallow>().enabled=false;
				StartCoroutine(Wybuchnij());
			}
		}
	}
	
	public IEnumerator Wybuchnij()
	{
		yield return new WaitForSeconds(coolDown);
		Instantiate (wybuch, transf.position, Quaternion.identity);
		
		Vector3 miejsce = transf.position;
		hexyWZasiegu = Physics.OverlapSphere(miejsce,zasieg,maskHexyPlayer);
		for(int i=0;i<hexyWZasiegu.Length;i++) {
			zycieTilesa zycieTilesaSkrypt = hexyWZasiegu[i].gameObject.GetComponent<zycieTilesa>();
			healthBarPijaki zyciePijakiSkrypt = hexyWZasiegu[i].gameObject.GetComponent<healthBarPijaki>();
			if(zycieTilesaSkrypt != null)
			{
				if(zycieTilesaSkrypt.zniszczony) continue;
			}
			else if(zyciePijakiSkrypt != null) //to obsluga gracza
			{
				if(Gracz1Stat.zyje == false) continue;
			}
			
			float dystans = 0.0f;
			RaycastHit[] hits = Physics.RaycastAll(transf.position+new Vector3(0,0.5f,0),
						hexyWZasiegu[i].transform.position-miejsce-new Vector3(0,0.5f,0),zasieg,maskHexyPlayer);
			
			// Distance comes from the raycast hit on that same object. If no hit matches, dystans
			// stays 0 and gives full damage, and with no hits at all a tenth of the straight
			// distance is used.
			if(hits.Length > 0)
			{
				for(int j=0;j < hits.Length;j++) {
					if(hexyWZasiegu[i].transform.position == hits[j].transform.position)
					{
						dystans = hits[j].distance;
					}
				}
			}
			else
				dystans = Vector3.Distance(hexyWZasiegu[i].transform.position,miejsce)*0.1f;
			
			float damageFraction;
			// Full damage applies within 40% of zasieg and falls linearly to zero at zasieg: with
			// zasieg 2 and dystans 1.4, 1 - 0.6/1.2 = 0.5, so 5 of the default 10.
			if(dystans < zasieg*0.4f) damageFraction = 1;//full damage
			else damageFraction = 1 - (dystans-zasieg*0.4f)/(zasieg-zasieg*0.4f);
				
			if(damageFraction>0)
				if(zycieTilesaSkrypt != null)
					zycieTilesaSkrypt.StartCoroutine(zycieTilesaSkrypt.odejmijZycie(obrazenia*damageFraction,"skorpion"));
				else if(zyciePijakiSkrypt != null)
					zyciePijakiSkrypt.odejmijZycie(obrazenia*damageFraction);
		}
		DestroyObject(gameObject);
	}
}
