/*
 * Empty MonoBehaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class pokazujTekst : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
