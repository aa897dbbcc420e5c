/*
 * An empty MonoBehaviour with no fields and only empty Start, Update and Main methods.
 */
using System;
using UnityEngine;

[System.Serializable]
public class wyswietlaj_po_kolei_temp : MonoBehaviour
{
	
	
	public wyswietlaj_po_kolei_temp ()
	{
	}
	
	public virtual void Start ()
	{
	}
	
	
	
	public virtual void Update ()
	{
	}
	
	public virtual void Main()
	{
	}
}
