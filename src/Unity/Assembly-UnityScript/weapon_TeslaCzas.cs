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
		Gracz1Stat.tesla_czas_dzialania_timer = Gracz1Stat.tesla_czas_dzialania;
		float a = 0.5f;
		Color b = ikonaTesla.guiTexture.color;
		b.a = a;
		Color color;
		ikonaTesla.guiTexture.color = color = b;
		guiText.text = (Mathf.Round(Gracz1Stat.tesla_czas_dzialania_timer * 10) / 10).ToString("f1");
	}

	public virtual void  Update()
	{
		if (Gracz1Stat.tesla_cooldown_timer < Gracz1Stat.tesla_cooldown && !Gracz1Stat.tesla_laduje)
		{
			Gracz1Stat.tesla_cooldown_timer += Time.deltaTime;
		}
		if (Gracz1Stat.tesla_cooldown_timer >= Gracz1Stat.tesla_cooldown && !Gracz1Stat.tesla_laduje)
		{
			Gracz1Stat.tesla_cooldown_timer = Gracz1Stat.tesla_cooldown;
			Gracz1Stat.tesla_cooldown_ready = true;
		}
		float a;
		Color b;
		if (Gracz1Stat.tesla_czas_dzialania_timer > 0)
		{
			guiText.text = (Mathf.Round(Gracz1Stat.tesla_czas_dzialania_timer * 10) / 10).ToString("f1");
			guiText.material.color = Color.white;
		}
		else if (Gracz1Stat.tesla_laduje)
		{
			guiText.text = RuntimeServices.op_Addition(string.Empty, (Mathf.Round(Gracz1Stat.tesla_cooldownDuzy_timer * 10) / 10).ToString("f1"));
			guiText.material.color = Color.red;
			a = 0.1f;
			b = ikonaTesla.guiTexture.color;
			b.a = a;
			Color color2;
			ikonaTesla.guiTexture.color = color2 = b;
		}
	}

	public virtual IEnumerator  Laduj()
	{
		float a = 0.1f;
		Color b;
		Color color = b = ikonaTesla.guiTexture.color;
		b.a = a;
		Color color2;
		ikonaTesla.guiTexture.color = color2 = b;
		Gracz1Stat.tesla_cooldownDuzy_timer = Gracz1Stat.tesla_cooldownDuzy;
		yield return StartCoroutine_Auto(OdliczanieLadowania());
		Gracz1Stat.tesla_czestotliwosc_strzalu_timer = Gracz1Stat.tesla_czestotliwosc_strzalu;
		Gracz1Stat.tesla_czas_dzialania_timer = Gracz1Stat.tesla_czas_dzialania;
		Gracz1Stat.tesla_laduje = false;
		audio.PlayOneShot(zaladowaneTesla);
		float c = 0.5f;
		Color d = ikonaTesla.guiTexture.color;
		d.a = c;
		ikonaTesla.guiTexture.color = d;
		guiText.text = (Mathf.Round(Gracz1Stat.tesla_czas_dzialania_timer * 10) / 10).ToString("f1");
	}

	public virtual IEnumerator  OdliczanieLadowania()
	{
		int a = 0;
		while (a < Gracz1Stat.tesla_cooldownDuzy * 10)
		{
			Gracz1Stat.tesla_cooldownDuzy_timer -= 0.1f;
			if (Gracz1Stat.tesla_cooldownDuzy_timer < 0)
			{
				Gracz1Stat.tesla_cooldownDuzy_timer = 0;
			}
			yield return new WaitForSeconds(0.1f);
			a++;
		}
	}

	public virtual void  Main()
	{
	}
}
