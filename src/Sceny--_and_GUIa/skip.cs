/*
 * Clicking this object's collider loads the scene named "Game".
 */
using UnityEngine;

public class skip : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
	
	void OnMouseDown () {
		Application.LoadLevel("Game");
	}
}
