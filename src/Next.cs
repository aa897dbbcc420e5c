using System;
using UnityEngine;

[System.Serializable]
public class next : MonoBehaviour
{
	
	
	public next ()
	{
	}
	
	public virtual void Main()
	{
	}
}
