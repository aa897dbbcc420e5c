/*
 * Removes its level object once it is nearly empty, checking every 2 seconds from 1 second after
 * Start.
 */
using UnityEngine;
using System.Collections.Generic;

public class spawn : MonoBehaviour
{
	public GameObject[] enemyGrupa_latwi;
	public GameObject[] enemyGrupa_sredni;
	public GameObject[] enemyGrupa_trudni;

	public float yieldTimeMin = 2;
	public float yieldTimeMax = 5;

	public List<GameObject> listaHexow;

	public GameObject GUI_listaHexow;

	public int aktualnyPoziom;
	public int wylosowanyHex;

	void Start()
	{
		InvokeRepeating("UsunPustyPoziom", 1, 2);
		listaHexow.Clear();
	}

	public void UsunPustyPoziom()
	{
		// With one child or none left, the level is destroyed and teren2 is told. Destroy takes
		// effect at frame end, so gameObject is still valid for UsunPoziom.
		if (transform.childCount <= 1)
		{
			Destroy(gameObject);
			GameObject.FindGameObjectWithTag("_teren").GetComponent<teren2>().UsunPoziom(gameObject);
		}
	}
}
