/*
 * Drives the Tesla weapon's HUD counter, icon alpha and timers. All the state is kept in static
 * Gracz1Stat fields that other code also changes.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class weapon_TeslaCzas : MonoBehaviour
{
	public float wysokosc;

	public float szeroskosc;

	public GUITexture ikonaTesla;

	public AudioClip zaladowaneTesla;

	public virtual void  Start()
	{
		// Starts the active-time timer full, then shows it at half icon alpha.
		Gracz1Stat.tesla_czas_dzialania_timer = Gracz1Stat.tesla_czas_dzialania;
		Color kolorIkony = ikonaTesla.guiTexture.color;
		kolorIkony.a = 0.5f;
		ikonaTesla.guiTexture.color = kolorIkony;
		// Rounds to one decimal: 2.46 becomes 24.6, then 25, then 2.5, shown as "2.5".
		guiText.text = (Mathf.Round(Gracz1Stat.tesla_czas_dzialania_timer * 10) / 10).ToString("f1");
	}

	public virtual void  Update()
	{
		// The cooldown timer only counts up while not reloading. Once it reaches tesla_cooldown it
		// is clamped there and tesla_cooldown_ready is set.
		if (Gracz1Stat.tesla_cooldown_timer < Gracz1Stat.tesla_cooldown && !Gracz1Stat.tesla_laduje)
		{
			Gracz1Stat.tesla_cooldown_timer += Time.deltaTime;
		}
		if (Gracz1Stat.tesla_cooldown_timer >= Gracz1Stat.tesla_cooldown && !Gracz1Stat.tesla_laduje)
		{
			Gracz1Stat.tesla_cooldown_timer = Gracz1Stat.tesla_cooldown;
			Gracz1Stat.tesla_cooldown_ready = true;
		}
		// Remaining active time is shown in white. When it is used up and a reload is running, the
		// reload countdown is shown in red with a dimmed icon instead.
		if (Gracz1Stat.tesla_czas_dzialania_timer > 0)
		{
			guiText.text = (Mathf.Round(Gracz1Stat.tesla_czas_dzialania_timer * 10) / 10).ToString("f1");
			guiText.material.color = Color.white;
		}
		else if (Gracz1Stat.tesla_laduje)
		{
			guiText.text = RuntimeServices.op_Addition(string.Empty, (Mathf.Round(Gracz1Stat.tesla_cooldownDuzy_timer * 10) / 10).ToString("f1"));
			guiText.material.color = Color.red;
			Color kolorIkony = ikonaTesla.guiTexture.color;
			kolorIkony.a = 0.1f;
			ikonaTesla.guiTexture.color = kolorIkony;
		}
	}

	/// <summary>
	/// Runs a full reload. It dims the icon, fills the reload timer and waits for the countdown
	/// coroutine to finish. Then it refills the fire-rate and active-time timers, clears
	/// tesla_laduje, plays the loaded sound and restores the icon.
	/// </summary>
	public virtual IEnumerator  Laduj()
	{
		Color kolorIkony = ikonaTesla.guiTexture.color;
		kolorIkony.a = 0.1f;
		ikonaTesla.guiTexture.color = kolorIkony;
		Gracz1Stat.tesla_cooldownDuzy_timer = Gracz1Stat.tesla_cooldownDuzy;
		yield return StartCoroutine_Auto(OdliczanieLadowania());
		Gracz1Stat.tesla_czestotliwosc_strzalu_timer = Gracz1Stat.tesla_czestotliwosc_strzalu;
		Gracz1Stat.tesla_czas_dzialania_timer = Gracz1Stat.tesla_czas_dzialania;
		Gracz1Stat.tesla_laduje = false;
		audio.PlayOneShot(zaladowaneTesla);
		kolorIkony = ikonaTesla.guiTexture.color;
		kolorIkony.a = 0.5f;
		ikonaTesla.guiTexture.color = kolorIkony;
		guiText.text = (Mathf.Round(Gracz1Stat.tesla_czas_dzialania_timer * 10) / 10).ToString("f1");
	}

	public virtual IEnumerator  OdliczanieLadowania()
	{
		int i = 0;
		// Runs tesla_cooldownDuzy * 10 steps of 0.1 s each. With a value of 3 that is 30 steps,
		// about 3 s, taking the timer from 3 down to 0.
		while (i < Gracz1Stat.tesla_cooldownDuzy * 10)
		{
			Gracz1Stat.tesla_cooldownDuzy_timer -= 0.1f;
			// Clamps at 0 so the red counter never shows a negative time, even with float drift.
			if (Gracz1Stat.tesla_cooldownDuzy_timer < 0)
			{
				Gracz1Stat.tesla_cooldownDuzy_timer = 0;
			}
			yield return new WaitForSeconds(0.1f);
			i++;
		}
	}

	public virtual void  Main()
	{
	}
}
