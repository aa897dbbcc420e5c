/*
 * An empty MonoBehaviour named next with only an empty Main method.
 */
using System;
using UnityEngine;

[System.Serializable]
public class next : MonoBehaviour
{
	
	
	public virtual void Main()
	{
	}
}
