/*
 * Every czasStrzalu seconds while the player lives, fires a blast aimed at the player and enables
 * its missile movement half that interval later.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class mob_tower : MonoBehaviour {

	public GameObject blast; // rzaca
    public float czasStrzalu = 4;
 
	public Transform gracz;
	
	public IEnumerator Start () { 
	gracz = GameObject.FindWithTag("Player").transform;
	while (Gracz1Stat.zyje){
			// strzal
			StartCoroutine (Strzelaj());
	  		yield return new WaitForSeconds (czasStrzalu);
		}
	
	}
	
	public IEnumerator Strzelaj(){
	   // tworzenie pocisku
	    
        GameObject pocisk = (GameObject)Instantiate(blast, transform.position+new Vector3(0,1.5f,0), transform.rotation) ; 
        // rotacja pocisku
        pocisk.transform.rotation = Quaternion.LookRotation(gracz.position - pocisk.transform.position);
        
		yield return new WaitForSeconds(czasStrzalu*0.5f);
		Wlacz(pocisk);
	}
	
	/// <summary>
	/// Turning on mob_podazanie_rakieta lets its Start, and so its flight loop, run if the
	/// component was off.
	/// </summary>
	public void Wlacz(GameObject pocisk)
	{	pocisk.GetComponent<mob_podazanie_rakieta>().enabled = true;}
	
}
