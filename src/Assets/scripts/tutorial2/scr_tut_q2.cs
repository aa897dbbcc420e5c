/*
 * Tutorial step that waits for a press of the Jump button, 0 or either Ctrl key, then tells the
 * parent's scr_tutNowy to release the next step and deactivates itself.
 */
using UnityEngine;
using System.Collections;

public class tut_q2_scr : MonoBehaviour
{
	public scr_tutNowy Go_tutNowy;
	public bool aktywny = true; 
	// wszystkie obiekty tutka sa wyszukwyane z parenta

	void Start ()
	{		
		Go_tutNowy = (scr_tutNowy)(transform.parent.GetComponent(typeof(scr_tutNowy)));
	}
	
	void Update()
	{
		if(!aktywny) return;
		if(Input.GetButtonDown("Jump") || Input.GetKeyDown("0") || Input.GetKeyDown(KeyCode.LeftControl) || Input.GetKeyDown(KeyCode.RightControl))
		{
			StartCoroutine(PrzejdzDoNastepnego());
			// Cleared at once, so later presses return early instead of calling WypuscTutka again.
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
