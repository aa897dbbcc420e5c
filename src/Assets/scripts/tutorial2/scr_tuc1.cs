using UnityEngine;
using System.Collections;

public class tut_czyMaDzieci : MonoBehaviour {
	public scr_tutNowy Go_tutNowy;
	public int ile;
	// Jak liczba dzieci rowna sie ile to wywoluje event w scr_tutNowy

	IEnumerator Start ()
	{
		// The parent must carry scr_tutNowy.
		Go_tutNowy = (scr_tutNowy)(transform.parent.GetComponent(typeof(scr_tutNowy)));
		while(true){
			// Checked every 0.5 s; hiding the object below also stops this loop.
			if(transform.childCount == ile){
				Go_tutNowy.WypuscTutka();
				yield return new WaitForSeconds(0.5f); //0.5 to opoznienie ale mozesz dac 0
				gameObject.SetActiveRecursively(false);
			}
			yield return new WaitForSeconds(0.5f);
		}
	}
}
