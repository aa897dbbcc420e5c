/*
 * Holds the player's stats in static fields that any script can read, so their values outlive a
 * single component or scene. The static constructor seeds defaults once, mostly base values in
 * fields ending in Skladowa. Awake then rebuilds each run's working values from those bases, from
 * zmniejszoneCooldowny and from the point counts read from GraczRozwoj. It also refills health,
 * zeroes run counters here and in GraczStats, and turns off collisions between layer 24 and a set
 * of other layers. Point counts are read only when Awake runs, and fields Awake never assigns,
 * such as lvl, xp and lvl_max, keep their last values between runs.
 */
using Boo.Lang;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Gracz1Stat : MonoBehaviour
{
	[NonSerialized]
	public static bool zyje;

	[NonSerialized]
	public static bool goNieRzucaj;

	[NonSerialized]
	public static int pokazujHistorie;

	[NonSerialized]
	public static int pokazujTutka;

	/// <summary>
	/// Awake sets this to true whenever lvl is 1, and nothing in this class ever sets it to false.
	/// </summary>
	[NonSerialized]
	public static bool tutorialNowy;

	[NonSerialized]
	public static int bos;

	[NonSerialized]
	public static bool bosZabity;

	[NonSerialized]
	public static float zycie;

	/// <summary>
	/// Only the level-based part of the health cap; Awake fills zycie to zycie_maxIlosc, which adds
	/// the GraczRozwoj.zycie_pkt bonus on top of this.
	/// </summary>
	[NonSerialized]
	public static float zycie_max;

	[NonSerialized]
	public static float zycie_maxIlosc;

	[NonSerialized]
	public static float zycieCoLvl;

	[NonSerialized]
	public static int zycieCoPunkt;

	/// <summary>
	/// Awake zeroes this together with punktyAktualne at the start of each run.
	/// </summary>
	[NonSerialized]
	public static ulong punkty;

	[NonSerialized]
	public static float punktyAktualne;

	[NonSerialized]
	public static int szansaNaKrytyk;

	[NonSerialized]
	public static int szansaNaKrytykSkladowa;

	[NonSerialized]
	public static float szansaNaKrytykWartosc;

	[NonSerialized]
	public static float szansaNaKrytykWartoscSkladowa;

	[NonSerialized]
	public static bool szansaNaKrytykStun;

	/// <summary>
	/// Awake multiplies the base cooldowns and tesla_czestotliwosc_strzaluSkladowa by this; at the
	/// default 1 they pass through unchanged, and shotgun_cooldownDuzy does not use it at all.
	/// </summary>
	[NonSerialized]
	public static float zmniejszoneCooldowny;

	[NonSerialized]
	public static float bomby_zasieg;

	[NonSerialized]
	public static float bomby_zasiegSkladowa;

	[NonSerialized]
	public static bool bomby_posiadanie;

	[NonSerialized]
	public static float bomby_cooldown;

	[NonSerialized]
	public static float bomby_cooldownSkladowa;

	[NonSerialized]
	public static float bomby_cooldown_timer;

	[NonSerialized]
	public static bool bomby_cooldown_ready;

	[NonSerialized]
	public static float bomby_czas_wybuchu;

	[NonSerialized]
	public static float bomby_czas_dzialania;

	[NonSerialized]
	public static float bomby_czas_dzialania_timer;

	[NonSerialized]
	public static float bomby_sila_obrazenia;

	[NonSerialized]
	public static float bomby_sila_obrazeniaSkladowa;

	[NonSerialized]
	public static float bomby_sila_odrzutu;

	[NonSerialized]
	public static float bomby_sila_odrzutuZasieg;

	[NonSerialized]
	public static float bomby_sila_odrzutuZasiegSkladowa;

	[NonSerialized]
	public static bool shotgun_posiadanie;

	[NonSerialized]
	public static float shotgun_cooldown;

	[NonSerialized]
	public static float shotgun_cooldownSkladowa;

	[NonSerialized]
	public static float shotgun_cooldown_timer;

	[NonSerialized]
	public static bool shotgun_cooldown_ready;

	[NonSerialized]
	public static float shotgun_czas_dzialania;

	[NonSerialized]
	public static float shotgun_czas_dzialania_timer;

	[NonSerialized]
	public static float shotgun_cooldownDuzy;

	[NonSerialized]
	public static float shotgun_cooldownDuzy_timer;

	[NonSerialized]
	public static float shotgun_cooldownDuzySkladowa;

	[NonSerialized]
	public static bool shotgun_laduje;

	[NonSerialized]
	public static float shotgun_sila_obrazenia;

	[NonSerialized]
	public static float shotgun_sila_obrazeniaSkladowa;

	[NonSerialized]
	public static int shotgun_iloscPociskow;

	[NonSerialized]
	public static int shotgun_iloscPociskowSkladowa;

	[NonSerialized]
	public static float shotgun_katRozproszenia;

	[NonSerialized]
	public static float shotgun_katRozproszeniaSkladowa;

	[NonSerialized]
	public static int shotgun_iloscStrzalowPozostalo;

	[NonSerialized]
	public static int shotgun_iloscStrzalowMax;

	[NonSerialized]
	public static int shotgun_iloscStrzalowMaxSkladowa;

	[NonSerialized]
	public static int shotgun_iloscAmmo;

	[NonSerialized]
	public static float shotgun_kulaSpeed;

	[NonSerialized]
	public static float shotgun_kulaSpeedSkladowa;

	[NonSerialized]
	public static float shotgun_kulaCzasNiszczenia;

	[NonSerialized]
	public static int shotgun_kulaSzansaPrzebicia;

	[NonSerialized]
	public static float shotgun_kulaOdlegloscPrzebicia;

	[NonSerialized]
	public static bool tesla_posiadanie;

	[NonSerialized]
	public static float tesla_cooldown;

	[NonSerialized]
	public static float tesla_cooldownSkladowa;

	[NonSerialized]
	public static float tesla_cooldown_timer;

	[NonSerialized]
	public static bool tesla_cooldown_ready;

	[NonSerialized]
	public static float tesla_cooldownDuzy;

	[NonSerialized]
	public static float tesla_cooldownDuzy_timer;

	[NonSerialized]
	public static float tesla_cooldownDuzySkladowa;

	[NonSerialized]
	public static bool tesla_laduje;

	[NonSerialized]
	public static float tesla_czas_dzialania;

	[NonSerialized]
	public static float tesla_czas_dzialaniaSkladowa;

	[NonSerialized]
	public static float tesla_czas_dzialania_timer;

	[NonSerialized]
	public static float tesla_czas_dzialania_timerAmmo;

	[NonSerialized]
	public static float tesla_czas_dzialania_timerRegenCzestotliwosc;

	[NonSerialized]
	public static float tesla_zasieg;

	[NonSerialized]
	public static float tesla_zasiegSkladowa;

	[NonSerialized]
	public static float tesla_czestotliwosc_strzalu;

	[NonSerialized]
	public static float tesla_czestotliwosc_strzaluSkladowa;

	[NonSerialized]
	public static float tesla_czestotliwosc_strzalu_timer;

	[NonSerialized]
	public static float tesla_sila_obrazenia;

	[NonSerialized]
	public static float tesla_sila_obrazeniaSkladowa;

	[NonSerialized]
	public static bool tesla_sila_obrazeniaWybuchNaKoniec;

	[NonSerialized]
	public static int tesla_iloscNaMapie;

	[NonSerialized]
	public static int tesla_iloscNaMapieMax;

	[NonSerialized]
	public static int tesla_iloscNaMapieMaxSkladowa;

	[NonSerialized]
	public static bool dynamit_posiadanie;

	[NonSerialized]
	public static float dynamit_cooldown;

	[NonSerialized]
	public static float dynamit_cooldownSkladowa;

	[NonSerialized]
	public static float dynamit_cooldown_timer;

	[NonSerialized]
	public static bool dynamit_cooldown_ready;

	[NonSerialized]
	public static float dynamit_cooldownDuzy;

	[NonSerialized]
	public static float dynamit_cooldownDuzy_timer;

	[NonSerialized]
	public static float dynamit_cooldownDuzySkladowa;

	[NonSerialized]
	public static bool dynamit_laduje;

	[NonSerialized]
	public static bool dynamit_gotowy;

	[NonSerialized]
	public static float dynamit_czas_dzialania;

	[NonSerialized]
	public static float dynamit_czas_dzialania_timer;

	[NonSerialized]
	public static float dynamit_zasieg;

	[NonSerialized]
	public static float dynamit_zasiegSkladowa;

	[NonSerialized]
	public static float dynamit_sila_obrazenia;

	[NonSerialized]
	public static float dynamit_sila_obrazeniaSkladowa;

	[NonSerialized]
	public static float dynamit_iloscStrzalowPozostalo;

	[NonSerialized]
	public static float dynamit_iloscStrzalowPozostaloRegenCzestotliwosc;

	[NonSerialized]
	public static int dynamit_iloscStrzalowPozostaloRegenIlosc;

	[NonSerialized]
	public static int dynamit_iloscStrzalowMax;

	[NonSerialized]
	public static int dynamit_iloscStrzalowMaxSkladowa;

	[NonSerialized]
	public static int dynamit_iloscAmmo;

	[NonSerialized]
	public static int dynamit_iloscAmmoBonus;

	[NonSerialized]
	public static float szybkosc;

	[NonSerialized]
	public static float przyspieszenie;

	[NonSerialized]
	public static float jumpHeight;

	[NonSerialized]
	public static float jumpHeightDouble;

	[NonSerialized]
	public static bool jumpDouble;

	[NonSerialized]
	public static int lvl;

	[NonSerialized]
	public static int lvl_max;

	[NonSerialized]
	public static float xp;

	[NonSerialized]
	public static float xpToNextLevel;

	[NonSerialized]
	public static float odradzanieZyciaIlosc;

	[NonSerialized]
	public static float odradzanieZycia;

	[NonSerialized]
	public static float odradzanieZyciaBonus;

	[NonSerialized]
	public static float odradzanieZycia1Rozwoj2;

	[NonSerialized]
	public static float odradzanieZyciaCoolDown;

	[NonSerialized]
	public static float odradzanieZyciaCoolDownIlosc;

	[NonSerialized]
	public static float wysokoscTerenu;

	[NonSerialized]
	public static float odlegloscDoswiadczenia;

	[NonSerialized]
	public static float odlegloscDoswiadczeniaSkladowa;

	[NonSerialized]
	public static float szybkoscDoswiadczenia;

	[NonSerialized]
	public static float szybkoscDoswiadczeniaSkladowa;

	[NonSerialized]
	public static float ileSekundCombo;

	[NonSerialized]
	public static float ileSekundComboSkladowa;

	[NonSerialized]
	public static int lvlGry;

	[NonSerialized]
	public static int poziomGry;

	[NonSerialized]
	public static int Znajdzki_SzansaNaWypadniecie;

	[NonSerialized]
	public static int Znajdzki_SzansaNaWypadniecieSkladowa;

	[NonSerialized]
	public static float Znajdzki_CzasNaPlanszy;

	[NonSerialized]
	public static float Znajdzki_CzasNaPlanszySkladowa;

	[NonSerialized]
	public static float zycie_wartoscHealPack;

	[NonSerialized]
	public static float czasDzialaniaBuffowIlosc;

	[NonSerialized]
	public static float czasDzialaniaBuffow;

	[NonSerialized]
	public static float powerup_experience;

	[NonSerialized]
	public static bool niesmiertelny;

	[NonSerialized]
	public static int doubleDamage;

	/// <summary>
	/// Runs once, before the class is first used, so later Awake calls never restore these
	/// defaults; Awake rewrites only the fields it assigns, and any field not set here starts at
	/// its type's default (0 or false).
	/// </summary>
	static Gracz1Stat()
	{
		zyje = true;
		zycie = 100f;
		zycie_max = 100f;
		zycieCoLvl = 4f;
		zycieCoPunkt = 2;
		szansaNaKrytykSkladowa = 5;
		szansaNaKrytykWartoscSkladowa = 1.5f;
		zmniejszoneCooldowny = 1f;
		bomby_zasiegSkladowa = 1.2f;
		bomby_posiadanie = true;
		bomby_cooldownSkladowa = 2.5f;
		bomby_cooldown_ready = true;
		bomby_czas_wybuchu = 3f;
		// No finite float compares greater than or equal to float.PositiveInfinity.
		bomby_czas_dzialania = float.PositiveInfinity;
		bomby_sila_obrazeniaSkladowa = 10f;
		bomby_sila_odrzutu = 200f;
		bomby_sila_odrzutuZasiegSkladowa = 400f;
		shotgun_posiadanie = true;
		shotgun_cooldownSkladowa = 1.5f;
		shotgun_cooldown_ready = true;
		shotgun_czas_dzialania = 732f;
		shotgun_cooldownDuzySkladowa = 4f;
		shotgun_sila_obrazenia = 1f;
		shotgun_sila_obrazeniaSkladowa = 5f;
		shotgun_iloscPociskowSkladowa = 10;
		shotgun_katRozproszeniaSkladowa = 30f;
		shotgun_iloscStrzalowMaxSkladowa = 10;
		shotgun_iloscAmmo = 5;
		shotgun_kulaSpeedSkladowa = 9f;
		shotgun_kulaCzasNiszczenia = 0.5f;
		shotgun_kulaOdlegloscPrzebicia = 2f;
		tesla_posiadanie = true;
		tesla_cooldownSkladowa = 2f;
		tesla_cooldown_ready = true;
		tesla_cooldownDuzySkladowa = 20f;
		tesla_czas_dzialaniaSkladowa = 14f;
		tesla_czas_dzialania_timerAmmo = 1f;
		tesla_czas_dzialania_timerRegenCzestotliwosc = 4f;
		tesla_zasiegSkladowa = 3f;
		tesla_czestotliwosc_strzaluSkladowa = 2f;
		tesla_czestotliwosc_strzalu_timer = 1f;
		tesla_sila_obrazeniaSkladowa = 10f;
		tesla_iloscNaMapieMaxSkladowa = 1;
		dynamit_posiadanie = true;
		dynamit_cooldownSkladowa = 6f;
		dynamit_cooldown_ready = true;
		dynamit_cooldownDuzySkladowa = 40f;
		dynamit_gotowy = true;
		dynamit_czas_dzialania = 742f;
		dynamit_zasiegSkladowa = 5f;
		dynamit_sila_obrazeniaSkladowa = 30f;
		dynamit_iloscStrzalowPozostalo = 1f;
		dynamit_iloscStrzalowPozostaloRegenCzestotliwosc = 20f;
		dynamit_iloscStrzalowPozostaloRegenIlosc = 1;
		dynamit_iloscStrzalowMaxSkladowa = 1;
		dynamit_iloscAmmo = 4;
		dynamit_iloscAmmoBonus = 1;
		szybkosc = 3f;
		przyspieszenie = 0.85f;
		jumpHeight = 2.5f;
		jumpHeightDouble = 0.4f;
		lvl = 1;
		lvl_max = 50;
		xpToNextLevel = 100f;
		odradzanieZycia = 5f;
		odradzanieZyciaBonus = 5f;
		odradzanieZyciaCoolDown = 3f;
		odradzanieZyciaCoolDownIlosc = 1f;
		wysokoscTerenu = 10f;
		odlegloscDoswiadczeniaSkladowa = 5f;
		szybkoscDoswiadczeniaSkladowa = 1.5f;
		ileSekundComboSkladowa = 5f;
		lvlGry = 1;
		poziomGry = 1;
		Znajdzki_SzansaNaWypadniecieSkladowa = 2;
		Znajdzki_CzasNaPlanszySkladowa = 5f;
		zycie_wartoscHealPack = 0.5f;
		czasDzialaniaBuffow = 10f;
		powerup_experience = 1f;
		doubleDamage = 1;
	}

	/// <summary>
	/// Changes a global physics setting rather than a per-object one: layer 24 stops colliding with
	/// layers 1 to 10 and 12 to 16, while layers 0, 11 and 17 to 31 are left as they were.
	/// Repeating the call has no further effect, since each pair is only ever set to ignored.
	/// </summary>
	public void WylaczKolideryDlaOdlamkowBomby()
	{
		Physics.IgnoreLayerCollision(24, 1, true);
		Physics.IgnoreLayerCollision(24, 2, true);
		Physics.IgnoreLayerCollision(24, 3, true);
		Physics.IgnoreLayerCollision(24, 4, true);
		Physics.IgnoreLayerCollision(24, 5, true);
		Physics.IgnoreLayerCollision(24, 6, true);
		Physics.IgnoreLayerCollision(24, 7, true);
		Physics.IgnoreLayerCollision(24, 8, true);
		Physics.IgnoreLayerCollision(24, 9, true);
		Physics.IgnoreLayerCollision(24, 10, true);
		Physics.IgnoreLayerCollision(24, 12, true);
		Physics.IgnoreLayerCollision(24, 13, true);
		Physics.IgnoreLayerCollision(24, 14, true);
		Physics.IgnoreLayerCollision(24, 15, true);
		Physics.IgnoreLayerCollision(24, 16, true);
	}

	public virtual void Awake()
	{
		WylaczKolideryDlaOdlamkowBomby();
		zyje = true;
		bos = 0;
		bosZabity = false;
		// Awake never assigns lvl, so this check sees whatever level the static field currently
		// holds.
		if (lvl == 1)
		{
			tutorialNowy = true;
		}
		doubleDamage = 1;
		GraczStats.fale = 0;
		GraczStats.killedHex_best = 0;
		punkty = 0uL;
		punktyAktualne = 0f;
		// The pellet count rises by one for every 20 shotgun points, with FloorToInt dropping the
		// remainder: shotgun_pkt 30 gives 10 + floor(1.5) = 11.
		shotgun_iloscPociskow = shotgun_iloscPociskowSkladowa + Mathf.FloorToInt((float)GraczRozwoj.shotgun_pkt * 0.05f);
		// The spread angle is not floored: shotgun_pkt 30 gives 30 + 9 = 39.
		shotgun_katRozproszenia = shotgun_katRozproszeniaSkladowa + (float)GraczRozwoj.shotgun_pkt * 0.3f;
		// The maximum gets no point bonus, and the remaining shots start equal to it, so every run
		// begins with a full load.
		shotgun_iloscStrzalowMax = shotgun_iloscStrzalowMaxSkladowa;
		shotgun_iloscStrzalowPozostalo = shotgun_iloscStrzalowMax;
		tesla_iloscNaMapie = 0;
		tesla_iloscNaMapieMax = tesla_iloscNaMapieMaxSkladowa;
		// This must be computed before tesla_cooldownDuzy below, which adds this duration in; if
		// it moved after that line, the sum would use the previous run's value, or 0 on the first
		// run.
		tesla_czas_dzialania = tesla_czas_dzialaniaSkladowa + (float)GraczRozwoj.tesla_pkt * 0.2f;
		dynamit_iloscStrzalowMax = dynamit_iloscStrzalowMaxSkladowa;
		szansaNaKrytyk = szansaNaKrytykSkladowa;
		szansaNaKrytykWartosc = szansaNaKrytykWartoscSkladowa;
		bomby_zasieg = bomby_zasiegSkladowa + (float)GraczRozwoj.bomby_pkt * 0.015f;
		// Knockback reach rises by a whole unit per bomb point: bomby_pkt 50 gives 450.
		bomby_sila_odrzutuZasieg = bomby_sila_odrzutuZasiegSkladowa + (float)GraczRozwoj.bomby_pkt;
		shotgun_kulaSpeed = shotgun_kulaSpeedSkladowa;
		// Overwrites the 0.5 default from the static constructor on every run, adding 0.001 per
		// shotgun point.
		shotgun_kulaCzasNiszczenia = 0.5f + (float)GraczRozwoj.shotgun_pkt * 0.001f;
		tesla_zasieg = tesla_zasiegSkladowa + (float)GraczRozwoj.tesla_pkt * 0.02f;
		dynamit_zasieg = dynamit_zasiegSkladowa + (float)GraczRozwoj.dynamit_pkt * 0.05f;
		bomby_sila_obrazenia = bomby_sila_obrazeniaSkladowa + (float)GraczRozwoj.bomby_pkt * 0.5f;
		shotgun_sila_obrazenia = shotgun_sila_obrazeniaSkladowa + (float)GraczRozwoj.shotgun_pkt * 0.05f;
		tesla_sila_obrazenia = tesla_sila_obrazeniaSkladowa + (float)GraczRozwoj.tesla_pkt * 0.5f;
		dynamit_sila_obrazenia = dynamit_sila_obrazeniaSkladowa + (float)GraczRozwoj.dynamit_pkt;
		// No lower bound is applied here: with zmniejszoneCooldowny at 1, the result reaches 0 at
		// about 167 bomb points and goes negative beyond that.
		bomby_cooldown = bomby_cooldownSkladowa * zmniejszoneCooldowny - (float)GraczRozwoj.bomby_pkt * 0.015f;
		shotgun_cooldown = shotgun_cooldownSkladowa * zmniejszoneCooldowny - (float)GraczRozwoj.shotgun_pkt * 0.01f;
		shotgun_cooldownDuzy = shotgun_cooldownDuzySkladowa - (float)GraczRozwoj.shotgun_pkt * 0.02f;
		// The timer is seeded with the full cooldown value rather than 0; dynamit_cooldown_timer
		// below is seeded the same way.
		shotgun_cooldown_timer = shotgun_cooldown;
		tesla_cooldown = tesla_cooldownSkladowa * zmniejszoneCooldowny;
		// The long tesla cooldown includes the tesla's active time: with tesla_pkt 10 and the
		// default multiplier, tesla_czas_dzialania is 14 + 2 = 16, so this comes to 20 - 1 + 16 =
		// 35.
		tesla_cooldownDuzy = tesla_cooldownDuzySkladowa * zmniejszoneCooldowny - (float)GraczRozwoj.tesla_pkt * 0.1f + tesla_czas_dzialania;
		tesla_czestotliwosc_strzalu = tesla_czestotliwosc_strzaluSkladowa * zmniejszoneCooldowny - (float)GraczRozwoj.tesla_pkt * 0.01f;
		dynamit_cooldown = dynamit_cooldownSkladowa * zmniejszoneCooldowny;
		dynamit_cooldownDuzy = dynamit_cooldownDuzySkladowa * zmniejszoneCooldowny - (float)GraczRozwoj.dynamit_pkt * 0.15f;
		dynamit_cooldown_timer = dynamit_cooldown;
		// Grows multiplicatively, at 1% per magnet point: magnet_pkt 20 gives 5 × 1.2 = 6.
		odlegloscDoswiadczenia = odlegloscDoswiadczeniaSkladowa * (1f + (float)GraczRozwoj.magnet_pkt * 0.01f);
		szybkoscDoswiadczenia = szybkoscDoswiadczeniaSkladowa;
		ileSekundCombo = ileSekundComboSkladowa;
		// The cast truncates, so the chance rises by a whole step only every 25 buffy points:
		// buffy_pkt 30 gives (int)3.2 = 3.
		Znajdzki_SzansaNaWypadniecie = (int)((float)Znajdzki_SzansaNaWypadniecieSkladowa + (float)GraczRozwoj.buffy_pkt * 0.04f);
		Znajdzki_CzasNaPlanszy = Znajdzki_CzasNaPlanszySkladowa;
		czasDzialaniaBuffowIlosc = czasDzialaniaBuffow;
		odradzanieZyciaIlosc = odradzanieZycia;
		// Rounds to one decimal place, so a value such as 3.14 would become 3.1; the default 3
		// stays 3.
		odradzanieZyciaCoolDownIlosc = Mathf.Round(odradzanieZyciaCoolDown * 10f) / 10f;
		// The cap is rebuilt from 100 on every run instead of accumulating, so repeated Awake
		// calls do not stack level bonuses: lvl 10 gives 100 + 4 × 9 = 136.
		zycie_max = 100f;
		zycie_max += zycieCoLvl * (float)(lvl - 1);
		// At lvl_max (default 50) the cap becomes 300, replacing the 296 the formula above would
		// give.
		if (lvl == lvl_max)
		{
			zycie_max = 300f;
		}
		// Each zycie_pkt adds zycieCoPunkt (2): a zycie_max of 136 with 10 points gives 156, and
		// zycie starts at that value.
		zycie_maxIlosc = zycie_max + (float)GraczRozwoj.zycie_pkt * (float)zycieCoPunkt;
		zycie = zycie_maxIlosc;
		// Floor of the bonus times 100, divided by 100, truncates it to two decimals:
		// zrecznosc_pkt 25 gives 0.325, which becomes 0.32, so szybkosc is 3.32.
		szybkosc = 3f + Mathf.Floor(2f * (float)GraczRozwoj.zrecznosc_pkt * 0.0065f * 100f) / 100f;
		// Run counters in GraczStats go back to zero here, including time, whose field initializer
		// is 1; every _best field except killedHex_best, zeroed above, is left untouched.
		GraczStats.highScore = 0;
		GraczStats.killed = 0;
		GraczStats.killedHex = 0;
		GraczStats.combo = 0;
		GraczStats.waves = 0;
		GraczStats.time = 0;
		GraczStats.hexLayer = 0;
		GraczStats.fale = 0;
	}

	public virtual void Main()
	{
	}
}
