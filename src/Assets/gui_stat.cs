/*
 * Shows a live debug readout of the first player's stats on the attached GUIText by rebuilding the
 * whole string every frame from static fields of Gracz1Stat. Nothing is cached here, so the text
 * always mirrors whatever other code last wrote into those fields. A GUIText must be on the same
 * GameObject, because Update writes to it without a check.
 */
using System;
using UnityEngine;

[Serializable]
public class gui_stat : MonoBehaviour
{
    public gui_stat()
    {
    }

    public virtual void Start()
    {
    }

    /// <summary>
    /// Runs every frame and concatenates the string anew each time. The blocks come in this order:
    /// health, then bombs, shotgun, tesla and dynamite, separated by dashed lines. Each weapon
    /// block shows its owned flag, cooldown, cooldown timer, active-time timer and ready flag, and
    /// dynamite also shows its active time. Speed, level, experience and the health regeneration
    /// amount over its cooldown come last.
    /// </summary>
    public virtual void Update()
    {
        // Runs of tab characters pad the labels so the values line up. The ready flags and the
        // trailing numeric fields are appended without ToString, and C# string concatenation
        // converts them implicitly.
        guiText.text = "życie: \t\t\t\t\t\t\t" + Gracz1Stat.zycie.ToString() + "/" + Gracz1Stat.zycie_maxIlosc.ToString() + "\n" + "czy posiadam bomb: \t\t\t" + Gracz1Stat.bomby_posiadanie.ToString() + "\n" + "cooldown bomb: \t\t\t" + Gracz1Stat.bomby_cooldown.ToString() + "\n" + "cooldown bomb timer: \t\t\t" + Gracz1Stat.bomby_cooldown_timer.ToString() + "\n" + "cooldown bomb czas dzialania timer: \t" + Gracz1Stat.bomby_czas_dzialania_timer.ToString() + "\n" + "czy bomba gotowa: \t\t\t" + Gracz1Stat.bomby_cooldown_ready + "\n" + "-------------" + "\n" + "czy posiadam shotgun: \t\t\t" + Gracz1Stat.shotgun_posiadanie.ToString() + "\n" + "cooldown shotgun: \t\t\t" + Gracz1Stat.shotgun_cooldown.ToString() + "\n" + "cooldown shotgun timer: \t\t\t" + Gracz1Stat.shotgun_cooldown_timer.ToString() + "\n" + "cooldown shotgun czas dzialania timer: \t" + Gracz1Stat.shotgun_czas_dzialania_timer.ToString() + "\n" + "czy shotgun gotowa: \t\t\t" + Gracz1Stat.shotgun_cooldown_ready + "\n" + "-------------" + "\n" + "czy posiadam tesla: \t\t\t" + Gracz1Stat.tesla_posiadanie.ToString() + "\n" + "cooldown tesla: \t\t\t" + Gracz1Stat.tesla_cooldown.ToString() + "\n" + "cooldown tesla timer: \t\t\t" + Gracz1Stat.tesla_cooldown_timer.ToString() + "\n" + "cooldown tesla czas dzialania timer: \t" + Gracz1Stat.tesla_czas_dzialania_timer.ToString() + "\n" + "czy tesla gotowy: \t\t\t" + Gracz1Stat.tesla_cooldown_ready + "\n" + "-------------" + "\n" + "czy posiadam dynamit: \t\t\t" + Gracz1Stat.dynamit_posiadanie.ToString() + "\n" + "cooldown dynamit: \t\t\t" + Gracz1Stat.dynamit_cooldown.ToString() + "\n" + "cooldown dynamit timer: \t\t\t" + Gracz1Stat.dynamit_cooldown_timer.ToString() + "\n" + "cooldown dynamit czas dzialania timer: \t" + Gracz1Stat.dynamit_czas_dzialania_timer.ToString() + "\n" + "cooldown dynamit czas dzialania: \t" + Gracz1Stat.dynamit_czas_dzialania.ToString() + "\n" + "czy dynamit gotowy: \t\t\t" + Gracz1Stat.dynamit_cooldown_ready + "\n" + "-------------" + "\n" + "szybkosc gracza: \t\t\t\t" + Gracz1Stat.szybkosc + "\n" + "lvl: \t\t\t\t\t\t\t" + Gracz1Stat.lvl + "\n" + "xp: \t\t\t\t\t\t\t" + Gracz1Stat.xp + "\n" + "xpToNextLevel: \t\t\t\t" + Gracz1Stat.xpToNextLevel + "\n" + "odradzanie/czas s: \t\t\t\t\t\t\t" + Gracz1Stat.odradzanieZyciaIlosc + "/" + Gracz1Stat.odradzanieZyciaCoolDown + "\n";
    }

    public virtual void Main()
    {
    }
}
