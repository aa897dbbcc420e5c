/*
 * Stun waits one second, then walks the given components and reads each one's runtime type. Start
 * switches off another component on this object.
 */
using System.Collections;
using UnityEngine;

public class stunMoba : MonoBehaviour {
	
	
	public void Start () {
		//wylacz dzialanie sktyptow gui_wyswietlObrazenie
		GetComponent<gui_wyswietlObrazenie>().enabled = false;
	}
	
	public void Update () {
		
	}
	
	public IEnumerator Stun(Component[] comps) {
		yield return new WaitForSeconds(1);
		foreach(Component component in comps)
		{
			System.Type t = component.GetType();
		}
	}
	
}
