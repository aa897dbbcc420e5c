/*
 * Fires a periodic laser along the glow object's forward direction. Every czestotliwosc seconds,
 * unless the player is dead, it waits dlugoscStrzalu seconds, and then Linia sweeps the beam for
 * 100 steps. Each step raycasts first against the player mask and then against terrain to place
 * the beam's end point.
 */
using System.Collections;
using UnityEngine;

public class mob_wieza_strzal : MonoBehaviour {
	public GameObject glow;
	public LineRenderer line;
	public int myMask = 512;
	public int myMaskTeren = 2048;
	
	public float obrazenia = 0.3f;
	
	public GameObject gracz;
	public float czestotliwosc = 5;
	public float dlugoscStrzalu = 1.5f;
	public void Start()
	{
		gracz = GameObject.FindWithTag("Player");
		glow.active = true;
		InvokeRepeating("zmieniaj",0,czestotliwosc);
	}
	public void Strzelaj() {
	}
	public void zmieniaj() {
		if(!Gracz1Stat.zyje) { CancelInvoke(); return; }
		glow.active = true;
		StartCoroutine(Strzel());
	}
	public IEnumerator Strzel() {
		yield return new WaitForSeconds(dlugoscStrzalu);
		line.enabled = true;
		yield return StartCoroutine(Linia());
		line.enabled = false;
	}

	public IEnumerator Linia()
	{
		int i = 0;
		while(i<100) {
			Ray ray = new Ray(glow.transform.position,glow.transform.forward);
			RaycastHit hit;
			line.SetPosition(0,ray.origin);
			if (Physics.Raycast (ray, out hit, 100, myMask))
			{
				line.SetPosition (1, hit.point);
				// Damage lands one frame after the hit without a new raycast. Each hitting step
				// costs obrazenia, so one shot deals at most 100 × 0.3 = 30 with the defaults.
				yield return typeof(WaitForEndOfFrame);
			    gracz.GetComponent<healthBarPijaki>().odejmijZycie(obrazenia);
			}
			else if(Physics.Raycast(ray,out hit,100,myMaskTeren))
			{
				line.SetPosition (1, hit.point);
			}
			else
			{
				line.SetPosition (1, ray.GetPoint (100));
			}
			i++;
			yield return null;
		}
	}
}
