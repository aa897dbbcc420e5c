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
		float a = Time.time;
		while (Time.time < a + czas)
		{
			float c;
			float b = c = UnityEngine.Random.Range(0.001f, 0.8f) * moc;
			Vector3 d = transform.localPosition;
			d.y = b;
			Vector3 localPosition;
			transform.localPosition = localPosition = d;
			yield return new WaitForSeconds(0.02f);
		}
		transform.localPosition = new Vector3(0, 0, 0);
	}

	public virtual void  Main()
	{
	}
}
