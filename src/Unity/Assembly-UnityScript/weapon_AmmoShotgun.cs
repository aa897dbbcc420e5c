/*
 * Shows shotgun ammo and runs its timers. Update raises the shot cooldown timer up to its cap and
 * sets ready once it gets there. While reloading, it shows the reload timer to one decimal and
 * refills the ammo when that timer reaches 0. UaktualnijWynik starts the reload as soon as the
 * ammo is empty.
 */
using UnityEngine;

[System.Serializable]
public class weapon_AmmoShotgun : MonoBehaviour
{
	public virtual void  Start()
	{
		UaktualnijWynik();
	}

	public virtual void  Update()
	{
		if (Gracz1Stat.shotgun_cooldown_timer < Gracz1Stat.shotgun_cooldown)
		{
			Gracz1Stat.shotgun_cooldown_timer += Time.deltaTime;
		}
		if (Gracz1Stat.shotgun_cooldown_timer >= Gracz1Stat.shotgun_cooldown)
		{
			// The timer is clamped so an overshoot from deltaTime never exceeds the cooldown.
			Gracz1Stat.shotgun_cooldown_timer = Gracz1Stat.shotgun_cooldown;
			Gracz1Stat.shotgun_cooldown_ready = true;
		}
		// ladowanie: czas odejmuje weaponChange.OdejmujCzasDuzychCooldownow
		if (Gracz1Stat.shotgun_laduje)
		{
			// Rounds to tenths for display: 1.26 becomes "1.3".
			guiText.text = (Mathf.Round(Gracz1Stat.shotgun_cooldownDuzy_timer * 10) / 10).ToString("f1");
			if (Gracz1Stat.shotgun_cooldownDuzy_timer <= 0)
			{
				Gracz1Stat.shotgun_iloscStrzalowPozostalo = Gracz1Stat.shotgun_iloscStrzalowMax;
				Gracz1Stat.shotgun_laduje = false;
				UaktualnijWynik();
			}
		}
	}

	public virtual void  UaktualnijWynik()
	{
		guiText.text = Gracz1Stat.shotgun_iloscStrzalowPozostalo.ToString();
		guiText.material.color = Color.white;
		if (Gracz1Stat.shotgun_iloscStrzalowPozostalo <= 0)
		{
			// Reloading starts the large timer at its full length and turns the count red until
			// the refill.
			Gracz1Stat.shotgun_cooldownDuzy_timer = Gracz1Stat.shotgun_cooldownDuzy;
			Gracz1Stat.shotgun_laduje = true;
			guiText.material.color = Color.red;
		}
	}
}
