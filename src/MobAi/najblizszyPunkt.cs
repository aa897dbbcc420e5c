/*
 * Holds collider and transform lists handed over through Rysuj and Rysuj2. Update raycasts from
 * this object toward each stored collider, up to Gracz1Stat.bomby_zasieg.
 */
using System.Collections.Generic;
using UnityEngine;

public class najblizszyPunkt : MonoBehaviour {
	public LayerMask maskGracz = 512;
	public Collider[] wZasiegu;
	public List<Transform> wZasiegu2;
	public void Update () {
		Vector3 pozycja = transform.position;
		
		foreach(Collider f in wZasiegu) {
			RaycastHit hit;
			Vector3 koliz;
			Color skolorek;
			
			if(Physics.Raycast(pozycja,f.transform.position-pozycja,out hit,Gracz1Stat.bomby_zasieg)) {
				
				skolorek = Color.yellow;
				koliz = hit.point;
			}
		}
		foreach(Transform trans in wZasiegu2)
		{
		
		}
		
	}
	
	public void OnDrawGizmos() {
		Gizmos.color = Color.yellow;
		Color kolorek = Gizmos.color;
		// Only the alpha is lowered, so the range sphere shows as a faint yellow outline in the
		// editor.
		kolorek.a = 0.2f;
		Gizmos.color = kolorek;
		Gizmos.DrawWireSphere(transform.position,Gracz1Stat.bomby_zasieg);
	}
	
	public void Rysuj(Collider[] obiekty) {
		wZasiegu = obiekty;
	}
	
	public void Rysuj2(List<Transform> obiekty) {
		wZasiegu2 = obiekty;
	}
}
