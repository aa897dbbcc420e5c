/*
 * Holds the player's upgrade state as static fields shared by the bar scripts such as Buffy_bar,
 * Magnet_bar and Zrecznosc_bar. Those scripts read a stat's _pkt, _pktMax and dostepne_pkt_max and
 * shift points against pozostale_pkt. Each field is marked NonSerialized, and Start only calls
 * _zapis.WczytajRozwoj. Because the fields are static, their values belong to the class for the
 * whole process rather than to any one instance.
 */
using System;
using UnityEngine;

[Serializable]
public class GraczRozwoj : MonoBehaviour
{
	/// <summary>
	/// Unspent points: a bar raising its stat by ile lowers this by ile, and lowering the stat
	/// gives them back.
	/// </summary>
	[NonSerialized]
	public static int pozostale_pkt;

	/// <summary>
	/// Five values rising by 8 from 10 to 42, paired by number with the prog values below.
	/// </summary>
	[NonSerialized]
	public static int dostepne_pkt_max_wymaganyLvl1 = 10;

	[NonSerialized]
	public static int dostepne_pkt_max_wymaganyLvl2 = 18;

	[NonSerialized]
	public static int dostepne_pkt_max_wymaganyLvl3 = 26;

	[NonSerialized]
	public static int dostepne_pkt_max_wymaganyLvl4 = 34;

	[NonSerialized]
	public static int dostepne_pkt_max_wymaganyLvl5 = 42;

	/// <summary>
	/// Five values rising by 15 from 20 to 80.
	/// </summary>
	[NonSerialized]
	public static int dostepne_pkt_max_prog1 = 20;

	[NonSerialized]
	public static int dostepne_pkt_max_prog2 = 35;

	[NonSerialized]
	public static int dostepne_pkt_max_prog3 = 50;

	[NonSerialized]
	public static int dostepne_pkt_max_prog4 = 65;

	[NonSerialized]
	public static int dostepne_pkt_max_prog5 = 80;

	[NonSerialized]
	public static int punktyZaLvl = 6;

	/// <summary>
	/// Each stat below follows one layout: a _pkt current value starting at 0, a _pktMax of 100
	/// that the bars refuse to raise past, and bonus1 to bonus3 at 30, 60 and 90.
	/// </summary>
	[NonSerialized]
	public static int zycie_pkt;

	[NonSerialized]
	public static int zycie_pktMax = 100;

	[NonSerialized]
	public static int zycie_bonus1 = 30;

	[NonSerialized]
	public static int zycie_bonus2 = 60;

	[NonSerialized]
	public static int zycie_bonus3 = 90;

	/// <summary>
	/// odradzanie, krytyk and kombo have a limit and bonus steps here but no _pkt field.
	/// </summary>
	[NonSerialized]
	public static int odradzanie_pktMax = 100;

	[NonSerialized]
	public static int odradzanie_bonus1 = 30;

	[NonSerialized]
	public static int odradzanie_bonus2 = 60;

	[NonSerialized]
	public static int odradzanie_bonus3 = 90;

	[NonSerialized]
	public static int obrazenia_pkt;

	[NonSerialized]
	public static int obrazenia_pktMax = 100;

	[NonSerialized]
	public static int obrazenia_bonus1 = 30;

	[NonSerialized]
	public static int obrazenia_bonus2 = 60;

	[NonSerialized]
	public static int obrazenia_bonus3 = 90;

	[NonSerialized]
	public static int krytyk_pktMax = 100;

	[NonSerialized]
	public static int krytyk_bonus1 = 30;

	[NonSerialized]
	public static int krytyk_bonus2 = 60;

	[NonSerialized]
	public static int krytyk_bonus3 = 90;

	[NonSerialized]
	public static int zrecznosc_pkt;

	[NonSerialized]
	public static int zrecznosc_pktMax = 100;

	[NonSerialized]
	public static int zrecznosc_bonus1 = 30;

	[NonSerialized]
	public static int zrecznosc_bonus2 = 60;

	[NonSerialized]
	public static int zrecznosc_bonus3 = 90;

	[NonSerialized]
	public static int magnet_pkt;

	[NonSerialized]
	public static int magnet_pktMax = 100;

	[NonSerialized]
	public static int magnet_bonus1 = 30;

	[NonSerialized]
	public static int magnet_bonus2 = 60;

	[NonSerialized]
	public static int magnet_bonus3 = 90;

	[NonSerialized]
	public static int kombo_pktMax = 100;

	[NonSerialized]
	public static int kombo_bonus1 = 30;

	[NonSerialized]
	public static int kombo_bonus2 = 60;

	[NonSerialized]
	public static int kombo_bonus3 = 90;

	/// <summary>
	/// Read and written by Buffy_bar, which also uses this value as the bar's width in pixels.
	/// </summary>
	[NonSerialized]
	public static int buffy_pkt;

	[NonSerialized]
	public static int buffy_pktMax = 100;

	[NonSerialized]
	public static int buffy_bonus1 = 30;

	[NonSerialized]
	public static int buffy_bonus2 = 60;

	[NonSerialized]
	public static int buffy_bonus3 = 90;

	[NonSerialized]
	public static int bomby_pkt;

	[NonSerialized]
	public static int bomby_pktMax = 100;

	[NonSerialized]
	public static int bomby_bonus1 = 30;

	[NonSerialized]
	public static int bomby_bonus2 = 60;

	[NonSerialized]
	public static int bomby_bonus3 = 90;

	[NonSerialized]
	public static int shotgun_pkt;

	[NonSerialized]
	public static int shotgun_pktMax = 100;

	[NonSerialized]
	public static int shotgun_bonus1 = 30;

	[NonSerialized]
	public static int shotgun_bonus2 = 60;

	[NonSerialized]
	public static int shotgun_bonus3 = 90;

	[NonSerialized]
	public static int tesla_pkt;

	[NonSerialized]
	public static int tesla_pktMax = 100;

	[NonSerialized]
	public static int tesla_bonus1 = 30;

	[NonSerialized]
	public static int tesla_bonus2 = 60;

	[NonSerialized]
	public static int tesla_bonus3 = 90;

	[NonSerialized]
	public static int dynamit_pkt;

	[NonSerialized]
	public static int dynamit_pktMax = 100;

	[NonSerialized]
	public static int dynamit_bonus1 = 30;

	[NonSerialized]
	public static int dynamit_bonus2 = 60;

	[NonSerialized]
	public static int dynamit_bonus3 = 90;

	/// <summary>
	/// Per-stat ceiling that the bars check before any raise; it starts at 0, so until something
	/// assigns it no bar can add a point.
	/// </summary>
	[NonSerialized]
	public static int dostepne_pkt_max;

	[NonSerialized]
	public static int dostepne_pkt_max_wymaganyLvl;

	/// <summary>
	/// Calls _zapis.WczytajRozwoj once when the component starts.
	/// </summary>
	public virtual void Start()
	{
		_zapis.WczytajRozwoj();
	}

	public virtual void Main()
	{
	}
}
