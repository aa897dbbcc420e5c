/*
 * Drives a timed alpha sequence on two GUITextures and then loads the Rozwoj level: plansza1 drops
 * from 0.5 to 0 alpha, then after a pause it and then plansza2 are raised to 0.5 in turn. Awake
 * keeps the object alive across the load, so OnLevelWasLoaded can lower both back to 0 and destroy
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class wyswietlajPoKolei : MonoBehaviour
{
	public GUITexture plansza1;
	public GUITexture plansza2;
	public float czasPlanszy;
	public float czasPrzejsca = 1;
	
	public wyswietlajPoKolei ()
	{
		czasPlanszy = 2;
	}
	
	public virtual IEnumerator Start () 
	{
		yield return new WaitForSeconds (0.1f);
		yield return StartCoroutine (Fade (0.5f, 0, czasPrzejsca*0.2f, plansza1));
		yield return new WaitForSeconds (8.3f);
		yield return StartCoroutine (Fade (0, 0.5f, czasPrzejsca*0.5f, plansza1));
		yield return StartCoroutine (Fade (0, 0.5f, czasPrzejsca*0.7f, plansza2));
		yield return new WaitForSeconds (czasPlanszy);
		Application.LoadLevel ("Rozwoj");
	}
	
	public virtual IEnumerator OnLevelWasLoaded () 
	{
		if (Application.loadedLevelName == "Rozwoj") 
		{
			yield return StartCoroutine (Fade (0.5f, 0, czasPrzejsca*0.7f, plansza2));	
			yield return StartCoroutine (Fade (0.5f, 0, czasPrzejsca, plansza1));
			yield return new WaitForSeconds (1f);
			DestroyObject (gameObject);
		}
	}
	
	public virtual IEnumerator Fade (float start, float end, float length, GUITexture co) 
	{
		var i = 0.0f;
		while (i < 1)
		{
			var a = Mathf.Lerp(start, end, i);
			var kolor = co.color;
			kolor.a = a;
			co.color = kolor;
			
			yield return null;
			// Progress grows by deltaTime/length, so a length of 1 takes about one second; because
			// i usually overshoots 1, the lines after the loop pin alpha exactly to end.
			i += Time.deltaTime * (1/length);
		}
		var koniec = co.color;
		koniec.a = end;
		co.color = koniec;
	}
	
	public virtual void Awake ()
	{
		DontDestroyOnLoad (transform.gameObject);
	}
	
	public virtual void Main()
	{
	}
}
