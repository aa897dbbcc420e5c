/*
 * When a Player-tagged collider enters this trigger, moves the player to a fixed position and
 * places kam 7.6 units above it.
 */
using UnityEngine;

[System.Serializable]
public class boss1_teleport : MonoBehaviour {

	public Transform gracz;
	public Transform kam;
	
	public void  Start (){
		
		gracz = GameObject.FindWithTag("Player").transform;
		InvokeRepeating("Sprawdz",2,3);
	}
	
	public void  Update (){
		
	}
	
	public void  OnTriggerEnter ( Collider other  ){
		if(other.gameObject.tag == "Player"){
			gracz.position = new Vector3(90,102,100);
			kam.position = gracz.position +  new Vector3(0,7.6f,0);
		}
	}
	
	public void  Sprawdz (){
	}
}
