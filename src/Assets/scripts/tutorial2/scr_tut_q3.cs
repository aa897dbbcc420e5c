/*
 * Tutorial step that waits until both mouse buttons have been pressed, then releases the next step
 * through the parent's scr_tutNowy and deactivates itself.
 */
using UnityEngine;
using System.Collections;

public class tut_q3_scr : MonoBehaviour
{
	public scr_tutNowy Go_tutNowy;
	public bool aktywny = true;
	// wszystkie obiekty tutka sa wyszukwyane z parenta
	
	public bool lpm, ppm;
		void Start ()
	{		
		Go_tutNowy = (scr_tutNowy)(transform.parent.GetComponent(typeof(scr_tutNowy)));
	}
	
		void Update()
	{
		if(!aktywny) return;
		
		// The flags stay set once pressed, so the two clicks may come in any order and on
		// different frames.
		if(Input.GetKeyDown(KeyCode.Mouse0)) lpm = true;
		if(Input.GetKeyDown(KeyCode.Mouse1)) ppm = true;
		
		if(lpm && ppm)
		{
			StartCoroutine(PrzejdzDoNastepnego());
			aktywny = false;
		}
	}
		
	IEnumerator PrzejdzDoNastepnego()
	{
		Go_tutNowy.WypuscTutka();
		yield return null;
		gameObject.SetActiveRecursively(false);
	}
}
