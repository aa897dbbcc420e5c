/*
 * Third bomb upgrade. It disables itself unless the upgrade is unlocked. Strzelaj fires a ring of
 * ten projectiles around a point.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class zadajObrazeniaBombaRozwoj3 : MonoBehaviour
{
	public GameObject kula;

	public virtual void  Start()
	{
		if (GraczRozwoj.bomby_pkt < GraczRozwoj.bomby_bonus3)
		{
			enabled = false;
		}
	}

	public virtual void  Update()
	{
	}

	public virtual IEnumerator  Strzelaj(Vector3 miejsce)
	{
		yield return new WaitForSeconds(0.1f);
		int i = 1;
		// The projectiles are spawned one per frame, each rotated 36 * i degrees about Y: 36, 72
		// and so on up to 360. That spreads them evenly around a full circle, 0.33 above the
		// point.
		while (i <= 10)
		{
			yield return null;
			GameObject instantiatedProjectile = (GameObject)UnityEngine.Object.Instantiate(kula, miejsce + new Vector3(0, 0.33f, 0), transform.rotation);
			instantiatedProjectile.transform.Rotate(0, 36 * i, 0);
			i++;
		}
	}

	public virtual void  Main()
	{
	}
}
