using UnityEngine;
using System.Collections;

public class tut_q5_scr : MonoBehaviour
{
	public scr_tutNowy Go_tutNowy;
	// wszystkie obiekty tutka sa wyszukwyane z parenta
	// to jest cost scritp na trigger
	
	void Start ()
	{		
		Go_tutNowy = (scr_tutNowy)(transform.parent.GetComponent(typeof(scr_tutNowy)));
	}
	
	IEnumerator OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			// Destroyed, not hidden, one frame after the advance, so this trigger is used once.
			yield return StartCoroutine(PrzejdzDoNastepnego());
			DestroyObject(gameObject);
		}
	}
	
	IEnumerator PrzejdzDoNastepnego()
	{
		Go_tutNowy.WypuscTutka();
		yield return null;
	}
}
