/*
 * Tutorial trigger step: each frame it draws a line from itself to pozycja, and when a
 * Player-tagged collider enters, it asks the parent's scr_tutNowy to release the next step, then
 * deactivates itself.
 */
using UnityEngine;
using System.Collections;

public class tut_q1_scr : MonoBehaviour {
	public scr_tutNowy Go_tutNowy;
	public LineRenderer line;
	public Transform pozycja;
	public bool niePrzechodzDalej = false;
	// wszystkie obiekty tutka sa wyszukwyane z parenta
	// to jest cost scritp na trigger
	
	void Start ()
	{		
		// The parent must carry scr_tutNowy, because the trigger calls WypuscTutka on it.
		Go_tutNowy = (scr_tutNowy)(transform.parent.GetComponent(typeof(scr_tutNowy)));
		line = (LineRenderer)(gameObject.GetComponent(typeof(LineRenderer)));
	}
	
	IEnumerator OnTriggerEnter(Collider other)
	{
		// Setting niePrzechodzDalej keeps the step from advancing on contact.
		if(other.gameObject.tag == "Player" && !niePrzechodzDalej)
		{
			yield return StartCoroutine(PrzejdzDoNastepnego());
			gameObject.SetActiveRecursively(false);
		}
	}
	
	IEnumerator PrzejdzDoNastepnego()
	{
		Go_tutNowy.WypuscTutka();
		yield return null;
	}
	
	void Update()
	{
		line.SetPosition(0, transform.position);
		line.SetPosition(1, pozycja.position);
	}
}
