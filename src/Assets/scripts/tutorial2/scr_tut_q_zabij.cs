/*
 * Tutorial step that is completed when an object whose name equals nazwa enters the trigger; it
 * then calls WypuscTutka on Go_tutNowy, passing 5 when shotgun is set.
 */
using UnityEngine;
using System.Collections;

public class tut_q_zabij : MonoBehaviour
{
	public scr_tutNowy Go_tutNowy;
	public bool aktywny = true;
	public string nazwa;
	public bool shotgun = false;
	
	
	void Start ()
	{
		
	}
	
	IEnumerator PrzejdzDoNastepnego()
	{
		if(shotgun)
			Go_tutNowy.WypuscTutka(5);
		else
			Go_tutNowy.WypuscTutka();
		yield return null;
	}
	
	IEnumerator OnTriggerEnter(Collider other)
	{
		if(!aktywny) yield break;
		
		if(other.gameObject.name == nazwa && aktywny)
		{
			yield return StartCoroutine(PrzejdzDoNastepnego());
			// Deactivates the parent, not just this object, so the whole group goes away.
			transform.parent.gameObject.SetActiveRecursively(false);
		}
	}
}
