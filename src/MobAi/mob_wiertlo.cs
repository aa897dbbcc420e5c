using System.Collections;
using UnityEngine;

public class mob_wiertlo : MonoBehaviour {
	
	public zycieTilesa hex;
	
	public float obrazenia;
	public float czestotliwosc;
	
	public void Start() {}
	public void OnCollisionExit (Collision collisionInfo) {}
	public void OnCollisionEnter(Collision collision) {
		if(collision.gameObject.tag == "ground") {
			hex = collision.gameObject.GetComponent<zycieTilesa>();
			StartCoroutine(Wiercenie());
		}
	}
	
	public IEnumerator Wiercenie() {
		while(hex != null) {
			hex.StartCoroutine(hex.odejmijZycie(obrazenia,"wiertlo"));
			yield return new WaitForSeconds(czestotliwosc);
		}
	}
}
