/*
 * Shakes the object this script sits on, normally the main camera, by setting its local Y to a
 * random offset every 0.02 s for a given time, then putting it back at the local origin.
 * zadajObrazenia starts Shake on this component when a bomb goes off.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class KameraShake : MonoBehaviour
{
	public virtual void  Start()
	{
	}

	public virtual void  Update()
	{
	}

	public virtual IEnumerator  Shake(float moc, float czas)
	{
		float poczatek = Time.time;
		// The offset scales with moc: with moc 0.2, each step sets local Y to a value between
		// 0.0002 and 0.16.
		while (Time.time < poczatek + czas)
		{
			float wychylenie = UnityEngine.Random.Range(0.001f, 0.8f) * moc;
			Vector3 pozycja = transform.localPosition;
			pozycja.y = wychylenie;
			transform.localPosition = pozycja;
			yield return new WaitForSeconds(0.02f);
		}
		transform.localPosition = new Vector3(0, 0, 0);
	}

	public virtual void  Main()
	{
	}
}
