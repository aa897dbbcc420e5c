/*
 * Keeps a LineRenderer beam on the player and drains their health continuously while they are
 * within zasiegObrazen, checking every frame. Start caches the player's healthBarPijaki, then each
 * frame sets the beam ends without jitter and calls Strzelaj, which turns the beam on or off and
 * deals the damage.
 */
using System.Collections;
using UnityEngine;

public class mob_towerLec_spowalniacz : MonoBehaviour {
	public GameObject player;
	public float obrazenia = 15.0f;
	public Collider[] wZasiegu;
	public LayerMask maskGracz = 512;
	public float zasiegObrazen = 2.5f;
	public float czestotliwosc = 1.0f;
	public healthBarPijaki skryptPijaki;
	
	
	public IEnumerator Start () {
		player = GameObject.FindWithTag("Player").gameObject;
		GetComponent<LineRenderer>().enabled = false; //strzal dezaktywowany na poczatku
		skryptPijaki = player.GetComponent<healthBarPijaki>();
		while(true) {
			GetComponent<LineRenderer>().SetPosition(0,transform.position);
			GetComponent<LineRenderer>().SetPosition(1,player.transform.position);
			Strzelaj();
			yield return typeof(WaitForEndOfFrame);
		}
	}
	public void OnDrawGizmos() {
		Gizmos.DrawWireSphere(transform.position,zasiegObrazen);
	}
	
	public void LateUpdate() {}
	
	public void Strzelaj() {
		//stworz Sfere w miejscu mina
		Vector3 miejsce = transform.position;
		//sprawdz kolizje sfery ktora zostala stworzona
		wZasiegu = Physics.OverlapSphere(miejsce,zasiegObrazen,maskGracz);
		if(wZasiegu.Length == 0) GetComponent<LineRenderer>().enabled = false;
		else {
			GetComponent<LineRenderer>().enabled = true;
			// Scaling by deltaTime/czestotliwosc spreads obrazenia over each czestotliwosc
			// seconds: at 60 fps with defaults each frame takes 15*0.0167/1 ≈ 0.25, about 15 per
			// second.
			if(obrazenia > 0) skryptPijaki.odejmijZycie(obrazenia*Time.deltaTime/czestotliwosc);
		}
	}
}
