/*
 * Destroys its GameObject once the attached ParticleSystem's duration has passed after Start.
 */
using UnityEngine;

public class zabijPartikla : MonoBehaviour {

	void Start () {
		Destroy(gameObject, ((ParticleSystem)GetComponent(typeof(ParticleSystem))).duration);
	}
	
}
