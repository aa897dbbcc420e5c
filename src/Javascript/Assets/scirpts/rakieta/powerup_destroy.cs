/*
 * Removes the power-up Gracz1Stat.Znajdzki_CzasNaPlanszy seconds after its Start.
 */
using UnityEngine;

public class powerup_destroy : MonoBehaviour
{
	void Start()
	{
		Destroy(gameObject, Gracz1Stat.Znajdzki_CzasNaPlanszy);
	}
}
