/*
 * Drills the ground tile this object touches, damaging its zycieTilesa every czestotliwosc seconds
 * until contact with that tile ends.
 */
using System.Collections;
using UnityEngine;

public class mob_wiertlo : MonoBehaviour {
	
	public zycieTilesa hex;
	bool wierci;
	
	public float obrazenia;
	public float czestotliwosc;
	
	public void Start() {}
	public void OnCollisionExit (Collision collisionInfo) { if(hex != null && collisionInfo.gameObject == hex.gameObject) hex = null; }
	public void OnCollisionEnter(Collision collision) {
		if(collision.gameObject.tag == "ground") {
			hex = collision.gameObject.GetComponent<zycieTilesa>();
			// The wierci flag keeps a single drilling loop, so touching another ground object only
			// switches which tile the running loop hits.
			if(!wierci) StartCoroutine(Wiercenie());
		}
	}
	
	public IEnumerator Wiercenie() {
		wierci = true;
		while(hex != null) {
			hex.StartCoroutine(hex.odejmijZycie(obrazenia,"wiertlo"));
			yield return new WaitForSeconds(czestotliwosc);
		}
		wierci = false;
	}
}
