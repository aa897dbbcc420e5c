/*
 * Static run counters and matching _best fields, shared by any script that reads them;
 * Gracz1Stat.Awake zeroes the run counters, and nothing in this class writes the _best fields.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GraczStats : MonoBehaviour
{
	[NonSerialized]
	public static int highScore;

	[NonSerialized]
	public static int highScore_best;

	[NonSerialized]
	public static int killed;

	[NonSerialized]
	public static int killed_best;

	[NonSerialized]
	public static int killedHex;

	[NonSerialized]
	public static int killedHex_best;

	[NonSerialized]
	public static int combo;

	[NonSerialized]
	public static int combo_best;

	[NonSerialized]
	public static int waves;

	[NonSerialized]
	public static int waves_best;

	/// <summary>
	/// This stays at 1 until Gracz1Stat.Awake first runs and sets it to 0.
	/// </summary>
	[NonSerialized]
	public static int time = 1;

	[NonSerialized]
	public static int time_best;

	[NonSerialized]
	public static int hexLayer;

	[NonSerialized]
	public static int hexLayer_best;

	[NonSerialized]
	public static int fale;

	[NonSerialized]
	public static int fale_best;

	public virtual void Main()
	{
	}
}
