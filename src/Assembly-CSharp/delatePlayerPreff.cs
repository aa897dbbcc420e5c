/*
 * Erases all saved PlayerPrefs data as soon as this object wakes.
 */
using UnityEngine;

[System.Serializable]
public class delatePlayerPreff : MonoBehaviour {

	public void  Awake (){
		PlayerPrefs.DeleteAll();
	}

}
