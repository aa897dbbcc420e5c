/*
 * Freezes the game on load by setting Time.timeScale to 0, then unfreezes it the first time P and
 * A are held together.
 */
using System;
using UnityEngine;

[Serializable]
public class __TEST : MonoBehaviour
{
	public bool zablokowane;

	public __TEST()
	{
		zablokowane = true;
	}

	public virtual void  Awake()
	{
		if (Time.timeScale != 0)
		{
			Time.timeScale = 0f;
		}
	}

	public virtual void  Start()
	{
	}

	public virtual void  Update()
	{
		// zablokowane goes false after the first unlock, so this branch runs only once.
		if (Input.GetKey(KeyCode.P) && Input.GetKey(KeyCode.A) && zablokowane)
		{
			Time.timeScale = 1f;
			zablokowane = false;
		}
	}

	public virtual void  Main()
	{
	}
}
