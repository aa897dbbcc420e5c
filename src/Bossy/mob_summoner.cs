/*
 * Spawns a copy of obj at this object every jakCzesto seconds while the player is alive, after a
 * first wait of czekajPrzed. Each spawn shows birth particles first and brings out the enemy 0.7 s
 * later, facing the player.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class mob_summoner : MonoBehaviour {

	public GameObject obj; // rzaca
    
 	private Transform  gracz;
	private Vector3 myPosition;
	public float jakCzesto = 5;
	public float czekajPrzed = 1;
	 
	 
	 
	public AudioClip audio_summon;
	
	public GameObject partikleNarodzin;
	public float oIleWyzejRodzic=0;
	
		public IEnumerator Start () {  
		
	   myPosition = transform.position;  
     	   gracz = GameObject.FindGameObjectWithTag("Player").gameObject.transform;
		yield return new WaitForSeconds (czekajPrzed);
		 
		   while (Gracz1Stat.zyje){
				
				StartCoroutine (RodzMoba());
				yield return new WaitForSeconds (jakCzesto);
			   
		   }
        
	}
	
		public IEnumerator RodzMoba() {  
		// Read again on each spawn so a moving summoner spawns where it is now.
		myPosition = transform.position;
			Instantiate(partikleNarodzin,  myPosition +new Vector3(0,oIleWyzejRodzic,0), Quaternion.identity);
			yield return new WaitForSeconds(0.7f);
			
			audio.PlayOneShot(audio_summon);
			GameObject przeciwnik  = (GameObject)Instantiate(obj, myPosition +new Vector3(0,oIleWyzejRodzic,0), Quaternion.identity);
			
			   przeciwnik.transform.rotation = Quaternion.LookRotation(gracz.position - przeciwnik.transform.position);
			   Quaternion rotacja = przeciwnik.transform.rotation;
			   // Zeroing the x and z quaternion parts leaves only the turn about the vertical
			   // axis, so the enemy faces the player without tilting.
			   rotacja.x =  0;
			   przeciwnik.transform.rotation = rotacja;
			   rotacja = przeciwnik.transform.rotation;
				rotacja.z =  0; 
			   przeciwnik.transform.rotation = rotacja;
	}
	
}
