/*
 * Scrolls a LineRenderer's main texture horizontally by time divided by dzielnik, plus a
 * per-instance random offset picked once in Start.
 */
using System;
using UnityEngine;

[System.Serializable]
public class UVScrollerLR : MonoBehaviour
{
	public LineRenderer line;
	
	public float scrollSpeed;
	public float dzielnik;
	public float random;
	
	public virtual void Start ()
	{
		line = (LineRenderer)GetComponent(typeof(LineRenderer));
		// Random float from 0 to 1.5, added to every offset so each instance starts at its own
		// phase.
		random = UnityEngine.Random.Range (0, 1.5f);
	}
	
	public virtual void Update ()
	{
		float offset = Time.time * scrollSpeed;
		
		line.material.SetTextureOffset ("_MainTex", new Vector2(offset / dzielnik + random, 1));
	}
	
	public UVScrollerLR ()
	{
		scrollSpeed = 0.1f;
		dzielnik = 10;
	}
	
	public virtual void Main()
	{
	}
}
