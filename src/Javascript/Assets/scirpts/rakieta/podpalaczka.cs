/*
 * Sets fire to each collider in the mask within 200 units of the player through its
 * healthBarMoba.Podpal, using dynamite damage.
 */
using UnityEngine;
using System.Collections;

public class podpalaczka : MonoBehaviour
{
	public Transform gracz;

	private LayerMask maskMobyWszystkie;

	void Start()
	{
		gracz = GameObject.FindGameObjectWithTag("Player").transform;
		maskMobyWszystkie = 24832;
	}

	void Update()
	{ }

	public IEnumerator PodpalDynamit()
	{
		Collider[] wszystkieMoby = Physics.OverlapSphere(gracz.position, 200, maskMobyWszystkie);
		// Yields one frame per hit, and the null check skips mobs destroyed in the meantime.
		foreach (Collider mob in wszystkieMoby)
		{
			if (mob)
				mob.gameObject.GetComponent<healthBarMoba>().StartCoroutine(mob.gameObject.GetComponent<healthBarMoba>().Podpal("dynamit", Gracz1Stat.dynamit_sila_obrazenia));
			yield return null;
		}
	}
}
