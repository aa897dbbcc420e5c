/*
 * Moves its object forward at speed units per second and, while zakrecaj is set, turns it by
 * rotationSpeed*deltaTime of the way toward the player each frame. Two timers toggle zakrecaj: one
 * holds off turning for the first przestacZakrecacCzasPrzed seconds, the other stops turning after
 * przestacZakrecacCzas.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class mob_podazanie_rakieta : MonoBehaviour {

	public float rotationSpeed = 0.1f;
	
	public bool zakrecaj = true;
	public bool przestacZakrecac = true;
	public float przestacZakrecacCzas = 21;
	
	public float przestacZakrecacCzasPrzed = 0;

	public float speed = 1.2f;
	public bool tylkoPoziom = true;
    
	// Use this for initialization
    	
	
	public IEnumerator Start () { 
		
		
		if(przestacZakrecac)
				StartCoroutine(PrzestanZakrecac());
		
		if(przestacZakrecacCzasPrzed>0)
					StartCoroutine(PrzestanZakrecacPrzed());
		
		
   
	  Transform myTransform = transform; 
     Transform target = GameObject.FindWithTag("Player").transform; 
     
     while(true){
     	myTransform.Translate(Vector3.forward * Time.deltaTime * speed);
        
		// The else pairs with the inner if: with tylkoPoziom the target is moved to this object's
		// height, so it only turns sideways.
		if(zakrecaj)
		if(!tylkoPoziom)
			myTransform.rotation = Quaternion.Slerp(myTransform.rotation, 
		   Quaternion.LookRotation(new Vector3(target.position.x, target.position.y+0.5f, target.position.z) - myTransform.position), rotationSpeed * Time.deltaTime);
		else
			myTransform.rotation = Quaternion.Slerp(myTransform.rotation, 
		   Quaternion.LookRotation(new Vector3(target.position.x, myTransform.position.y, target.position.z) - myTransform.position), rotationSpeed * Time.deltaTime);
        
        yield return null;
     }
 }
	
public IEnumerator PrzestanZakrecacPrzed (){
	zakrecaj = false;
	yield return new WaitForSeconds(przestacZakrecacCzasPrzed);
	zakrecaj = true;
	
}
	
	public IEnumerator PrzestanZakrecac (){
	
		yield return new WaitForSeconds(przestacZakrecacCzas);
		zakrecaj = false;
	
	}
	
}
