/*
 * Makes a clickable GUI texture pulse between two colours while the pointer is over it; a click
 * dims it to 0.1 alpha and ignores further clicks for 1.6 seconds. Zablokuj sets and clears the
 * shared zablokowane flag, which hover, exit and click each check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class hover : MonoBehaviour
{
	public float alfa = 0.5f;

	public Color32 colorStart = new Color32(255, 255, 255, 128);

	public Color32 colorEnd = new Color32(128, 128, 255, 128);

	public float duration = 0.3f;

	public bool zablokowane;

	public virtual void Start()
	{
	}

	public virtual IEnumerator OnMouseOver()
	{
		if (!zablokowane)
		{
			// PingPong bounces between 0 and duration, so lerp runs 0 to 1 and back; with duration
			// 0.3 and Time.time 0.45, PingPong gives 0.15 and lerp is 0.5.
			float lerp = Mathf.PingPong(Time.time, duration) / duration;
			guiTexture.color = Color.Lerp(colorStart, colorEnd, lerp);
			yield return new WaitForEndOfFrame();
		}
		else
		{
			guiTexture.color = colorStart;
			Color b = guiTexture.color;
			b.a = 0.1f;
			guiTexture.color = b;
		}
	}

	public virtual void OnMouseExit()
	{
		if (!zablokowane)
		{
			guiTexture.color = colorStart;
			Color b = guiTexture.color;
			b.a = alfa;
			guiTexture.color = b;
		}
		else
		{
			guiTexture.color = colorStart;
			Color b = guiTexture.color;
			b.a = 0.1f;
			guiTexture.color = b;
		}
	}

	public virtual void Dzialaj()
	{
		if (zablokowane)
		{
			return;
		}
		StartCoroutine(Zablokuj());
	}

	public virtual void OnMouseDown()
	{
		Dzialaj();
	}

	public virtual void Odblokuj()
	{
	}

	public virtual IEnumerator Zablokuj()
	{
		Color b = guiTexture.color;
		b.a = 0.1f;
		guiTexture.color = b;
		zablokowane = true;
		yield return new WaitForSeconds(1.6f);
		// Re-reading the current colour keeps whatever RGB hover or exit set during the lock; only
		// the alpha returns to alfa.
		Color restored = guiTexture.color;
		restored.a = alfa;
		guiTexture.color = restored;
		zablokowane = false;
	}

	public virtual void Main()
	{
	}
}
