/*
 * Destroys its game object zabijPo seconds after Start, 30 by default.
 */
using UnityEngine;

public class zabijMobaPo : MonoBehaviour {
	
	public float zabijPo = 30.0f;
	public void Start () {
		Destroy(gameObject,zabijPo);
	}
}
