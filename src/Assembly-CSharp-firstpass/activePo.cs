/*
 * Hides this object's renderer on start and shows it again after poIlu seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class activePo : MonoBehaviour {

	public float poIlu = 3;
	
	public IEnumerator  Start (){
		renderer.enabled=false;
		
		yield return new WaitForSeconds (poIlu);
		renderer.enabled=true;
	}

}
