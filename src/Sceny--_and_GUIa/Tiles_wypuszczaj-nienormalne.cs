/*
 * Every 0.3 seconds, spawns a random terrain tile just outside a square band of grid cells around
 * this object. Each tile sits 30 units below, with its collider off and normalny set to false.
 * sprawdzKamere first runs at 1 second and Puszczaj at 3 seconds, so the prefab list is copied
 * from teren2 before the first spawn. After that, sprawdzKamere keeps this object at the camera's
 * height every 5 seconds.
 */
using UnityEngine;
using System.Collections.Generic;

public class wypuszczajNienormalneTilesy : MonoBehaviour {

	public List<GameObject> listaPrefTeren;
	public teren2 listaPrefTerenGO;
	private GameObject prefTeren;
	
	//na jakiej kamerka jest wysokosci
	private Transform kamera;
	
	private int i,j;
	
	void Start () {
		listaPrefTerenGO = (teren2)GameObject.FindGameObjectWithTag("_teren").GetComponent(typeof(teren2));
		kamera = GameObject.FindWithTag("MainCamera").camera.transform;
		InvokeRepeating ("sprawdzKamere", 1f,5f);
		InvokeRepeating ("Puszczaj", 3f,0.3f);
	}
	
	void sprawdzKamere(){
		float nowaWysokosc = kamera.position.y;
		var nowaPozycja = transform.position;
		nowaPozycja.y = nowaWysokosc;
		transform.position = nowaPozycja;
		listaPrefTeren = listaPrefTerenGO.listaPrefTeren;
	}
	
	void Puszczaj () {
		// Once the player is dead, CancelInvoke stops both repeating calls.
		if(!Gracz1Stat.zyje){
			CancelInvoke();
		}else{
			// Random.Range with int bounds excludes the maximum, so every prefab can be picked. An
			// empty list throws here.
			prefTeren = listaPrefTeren[Random.Range(0,listaPrefTeren.Count)];
			float w;
			int Rows = 17; // Number of rows to generate.
			int Columns = 17; // Number of columns to generate.
			int p = 0;
			
			// Both coordinates start in −3..15. Suppose strona is 0 and z = 6, which is inside
			// −1..13. Then x = 2 (below 5) is pushed to −4..−2, so the tile lands outside the
			// band.
			var x = Random.Range(-3,16);
			var z = Random.Range(-3,16);
			var strona = Random.Range(0,2);

			if(strona == 0)
				if(z >= -1 && z <= 13)
					if(x < 5) x = Random.Range(-4,-1); else x = Random.Range(13,16);
				else
					x = Random.Range(-3,16);
			else
				if(x >= -1 && x <= 13)
					if(z < 5) z = Random.Range(-4,-1); else z = Random.Range(13,16);
				else
					z = Random.Range(-3,15);
			
			
			
			// C# % keeps the sign, so a negative odd x also counts as odd. For x = 3, p = 2 and w
			// = 1. For x = −3, p = −1. An even x leaves p at 0 and w at 0.
			if(x%2!=0){
				p = (x+1)/2;
				w = 1;
			}else{
				w = 0;
			}
				
				GameObject tile = (GameObject)Instantiate(prefTeren, new Vector3((-1.2175f*(z-p*w)) - 1.6631521f*x*w+(w-1)*1.054399f*x, 0, (1.2175f*(z-p*w)) - 0.445644f*x*w+(w-1)*1.054399f*x), Quaternion.identity);
				tile.transform.parent = gameObject.transform;
				// The yaw is one of 15, 75, 135, 195, 255 or 315 degrees.
				var q = Random.Range(0,6)*60 +15;
				var temp2 = tile.transform.localEulerAngles;
				temp2.y = q;
				tile.transform.localEulerAngles = temp2;
				
				var y = -30;
				var temp3 = tile.transform.localPosition;
				temp3.y = y;
				tile.transform.localPosition = temp3;
				
				tile.collider.enabled = false;
				
				((tilesLec)tile.GetComponent(typeof(tilesLec))).normalny = false;
		}
	}
	
}
