/*
 * Reads pokazujTutka from PlayerPrefs in Awake and, when it equals 4, runs Koncz, which
 * deactivates every object in rzeczyDoWylaczenia with its children and clears both tutorial flags.
 */
using System;
using UnityEngine;

[System.Serializable]
public class tutZmieniarka : MonoBehaviour
{
	public GameObject[] rzeczyDoWylaczenia;
	public GameObject[] rzeczyDoPokazania;

	
	[NonSerialized]
	public static bool odpalonyTut;
	
	public tutZmieniarka ()
	{
	}
	
	
	
	public virtual void Awake ()
	{
		Gracz1Stat.pokazujTutka = PlayerPrefs.GetInt("pokazujTutka");
		if(Gracz1Stat.pokazujTutka == 4)
			Koncz ();
	}
	
	public virtual void Koncz ()
	{
		for (int i = 0; i < rzeczyDoWylaczenia.Length; i++) 
		{
			rzeczyDoWylaczenia [i].SetActiveRecursively (false);
		}
		odpalonyTut = false;
		Gracz1Stat.tutorialNowy = false;
	}
	
	public virtual void Main()
	{
	}
}
