/*
 * Keeps this text 50 pixels above the mouse cursor, in viewport coordinates, each frame.
 */
using UnityEngine;
 
public class GUI_reloading : MonoBehaviour {
	public void Start () {
	}

	public void LateUpdate () {
		guiText.transform.position = new Vector3 ( Input.mousePosition.x / Screen.width, (Input.mousePosition.y + 50) / Screen.height, 0 ); 
	}
}
