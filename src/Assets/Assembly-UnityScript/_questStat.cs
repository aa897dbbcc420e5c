/*
 * Holds a fixed catalogue of fifty quests and some global quest state as public static fields, so
 * every script shares one copy without needing a reference to this component. Each quest N uses
 * the same six-field pattern: a qN int, a qN_punkty int, qN_nazwa and qN_opis strings, a qN_liczba
 * counter and a qN_liczba_max target. The counters have no initializers and start at zero, while
 * the other values come from field initializers that run once when the type loads. The only
 * instance member, kolejnosc_q, is filled by Main with a snapshot of the fifty qN values, laid out
 * so that quest N sits at index N.
 */
using UnityEngine;

[System.Serializable]
public class _questStat : MonoBehaviour {

/// <summary>
/// Starts at 0. Being public and static, it keeps whatever value any script last wrote for as long
/// as the application runs, across every instance of this component.
/// </summary>
public static int questowWykonanych;

/// <summary>
/// Starts at 3. The class declares exactly three aktywnyQuest fields below.
/// </summary>
public static int wolnychQuestow = 3;

/// <summary>
/// aktywnyQuest1 to aktywnyQuest3 are plain ints that default to 0. Nothing here stops two of them
/// holding the same value, or a value outside 1 to 50.
/// </summary>
public static int aktywnyQuest1;

public static int aktywnyQuest2;

public static int aktywnyQuest3;

/// <summary>
/// First use of the per-quest pattern. Like every qN it defaults to 0, and its value at the moment
/// Main runs is what ends up in kolejnosc_q[1].
/// </summary>
public static int q1;

/// <summary>
/// Each _punkty field is a fixed positive int set here. Across the fifty quests the values range
/// from 3 (q7) to 24 (q49 and q50).
/// </summary>
public static int q1_punkty = 4;

/// <summary>
/// The _nazwa and _opis strings are static but neither readonly nor const, so any script can
/// overwrite them at runtime. Static fields do not appear in the Unity Inspector, so this text can
/// only be changed in code.
/// </summary>
public static string q1_nazwa = "Baby";

public static string q1_opis = "Run around (W, A, S, D) and jump (spacebar)";

/// <summary>
/// Has no initializer, so it starts at 0. Nothing in this class caps it at q1_liczba_max, so any
/// bound must be enforced wherever the counter is updated.
/// </summary>
public static int q1_liczba;

/// <summary>
/// The target and the number in the q1_opis text are separate literals. Changing one does not
/// change the other, so both must be edited together.
/// </summary>
public static int q1_liczba_max = 5;

public static int q2;

public static int q2_punkty = 6;

public static string q2_nazwa = "Begginer";

public static string q2_opis = "Throw 10 bombs (use Left mouse button)";

public static int q2_liczba;

public static int q2_liczba_max = 10;

public static int q3;

public static int q3_punkty = 5;

public static string q3_nazwa = "Nitro";

public static string q3_opis = "Kill 5 enemies with dynamite";

public static int q3_liczba;

public static int q3_liczba_max = 5;

public static int q4;

public static int q4_punkty = 5;

public static string q4_nazwa = "Kindergarden";

public static string q4_opis = "Collect 50 Experience Gears in total";

public static int q4_liczba;

public static int q4_liczba_max = 50;

public static int q5;

public static int q5_punkty = 4;

public static string q5_nazwa = "Digger";

public static string q5_opis = "Destroy 100 Ground tiles";

public static int q5_liczba;

public static int q5_liczba_max = 100;

public static int q6;

public static int q6_punkty = 5;

public static string q6_nazwa = "Smasher";

public static string q6_opis = "Kill 60 enemies in total";

public static int q6_liczba;

public static int q6_liczba_max = 60;

public static int q7;

public static int q7_punkty = 3;

public static string q7_nazwa = "Impatient";

public static string q7_opis = "Send next wave 2 times";

public static int q7_liczba;

public static int q7_liczba_max = 2;

public static int q8;

public static int q8_punkty = 4;

public static string q8_nazwa = "Lucky";

public static string q8_opis = "Hit 7 critical strikes";

public static int q8_liczba;

public static int q8_liczba_max = 7;

public static int q9;

public static int q9_punkty = 7;

public static string q9_nazwa = "Pijaka Cruzoe";

public static string q9_opis = "Survive for 2 minutes";

public static int q9_liczba;

/// <summary>
/// Time targets are the minutes in the text multiplied out: 2 minutes is 2 × 60 = 120. The q16, q19
/// and q41 targets follow the same rule with 120, 180 and 600.
/// </summary>
public static int q9_liczba_max = 120;

public static int q10;

public static int q10_punkty = 8;

public static string q10_nazwa = "Gardener";

public static string q10_opis = "Plant dynamite 3 times";

public static int q10_liczba;

public static int q10_liczba_max = 3;

public static int q11;

public static int q11_punkty = 7;

public static string q11_nazwa = "Shaker";

public static string q11_opis = "Kill 80 enemies with tesla in total";

public static int q11_liczba;

public static int q11_liczba_max = 80;

public static int q12;

public static int q12_punkty = 9;

public static string q12_nazwa = "Bandage girl";

public static string q12_opis = "Heal yourself for 500 health points in total";

public static int q12_liczba;

public static int q12_liczba_max = 500;

public static int q13;

public static int q13_punkty = 10;

public static string q13_nazwa = "Combo maker";

public static string q13_opis = "Earn 30% combo";

public static int q13_liczba;

/// <summary>
/// Percent combo targets are stored as whole numbers, so 30% is 30 here. q21 uses 70 and q33 uses
/// 150.
/// </summary>
public static int q13_liczba_max = 30;

public static int q14;

public static int q14_punkty = 6;

public static string q14_nazwa = "Collector";

public static string q14_opis = "Collect 10 powerups";

public static int q14_liczba;

public static int q14_liczba_max = 10;

public static int q15;

public static int q15_punkty = 10;

public static string q15_nazwa = "Heavy trigger";

public static string q15_opis = "Destroy 100 ground tiles with shotgun in total";

public static int q15_liczba;

public static int q15_liczba_max = 100;

public static int q16;

public static int q16_punkty = 11;

public static string q16_nazwa = "Sticky";

public static string q16_opis = "Don't jump for 2 minutes";

public static int q16_liczba;

public static int q16_liczba_max = 120;

public static int q17;

public static int q17_punkty = 10;

public static string q17_nazwa = "Trimmer";

public static string q17_opis = "Destroy 6 full ground layers";

public static int q17_liczba;

public static int q17_liczba_max = 7;

public static int q18;

public static int q18_punkty = 11;

public static string q18_nazwa = "Birdie";

public static string q18_opis = "Fall 7 times from the ground into to the void";

public static int q18_liczba;

public static int q18_liczba_max = 7;

public static int q19;

public static int q19_punkty = 12;

public static string q19_nazwa = "Halfostrich";

public static string q19_opis = "Don't fall in to the void for 3 minutes.";

public static int q19_liczba;

public static int q19_liczba_max = 180;

public static int q20;

public static int q20_punkty = 12;

public static string q20_nazwa = "Survivor";

public static string q20_opis = "Survive to 10th wave";

public static int q20_liczba;

public static int q20_liczba_max = 10;

public static int q21;

public static int q21_punkty = 10;

public static string q21_nazwa = "Combo machine";

public static string q21_opis = "Earn 70% combo";

public static int q21_liczba;

public static int q21_liczba_max = 70;

public static int q22;

public static int q22_punkty = 11;

public static string q22_nazwa = "Addict";

public static string q22_opis = "Pickup powerups 60 times in total";

public static int q22_liczba;

public static int q22_liczba_max = 60;

public static int q23;

public static int q23_punkty = 12;

public static string q23_nazwa = "Impetous finger";

public static string q23_opis = "Send 7 waves!";

public static int q23_liczba;

public static int q23_liczba_max = 7;

public static int q24;

public static int q24_punkty = 12;

public static string q24_nazwa = "Iron fur";

public static string q24_opis = "Receive 1000 damage in total";

/// <summary>
/// This counter is a float while its target stays an int, as with q34 and q38. In a comparison C#
/// converts the int to float, so a counter of 999.5 is still below 1000.
/// </summary>
public static float q24_liczba;

public static int q24_liczba_max = 1000;

public static int q25;

public static int q25_punkty = 9;

public static string q25_nazwa = "Banker";

public static string q25_opis = "Earn 1 000 points in one combo streak";

public static int q25_liczba;

public static int q25_liczba_max = 1000;

public static int q26;

public static int q26_punkty = 15;

public static string q26_nazwa = "Surfer";

public static string q26_opis = "Send 13 waves!";

public static int q26_liczba;

public static int q26_liczba_max = 13;

public static int q27;

public static int q27_punkty = 11;

public static string q27_nazwa = "Smelter";

public static string q27_opis = "Kill 1 000 enemies in total";

public static int q27_liczba;

public static int q27_liczba_max = 1000;

public static int q28;

public static int q28_punkty = 14;

public static string q28_nazwa = "Allmighty shaker";

public static string q28_opis = "Kill 80 enemies with Tesla";

public static int q28_liczba;

public static int q28_liczba_max = 80;

public static int q29;

public static int q29_punkty = 12;

public static string q29_nazwa = "Stoneman";

public static string q29_opis = "Touch 22 stone ground layer";

public static int q29_liczba;

public static int q29_liczba_max = 22;

public static int q30;

public static int q30_punkty = 13;

public static string q30_nazwa = "Void diver";

public static string q30_opis = "Fall 20 times into to the void in total";

public static int q30_liczba;

public static int q30_liczba_max = 20;

public static int q31;

public static int q31_punkty = 11;

public static string q31_nazwa = "Bomberman";

public static string q31_opis = "Kill 60 enemies with dynamite";

public static int q31_liczba;

public static int q31_liczba_max = 60;

public static int q32;

public static int q32_punkty = 12;

public static string q32_nazwa = "Quartermilionaire";

public static string q32_opis = "Score 250 000 points";

public static int q32_liczba;

/// <summary>
/// Large targets such as 250000 here and 1000000 for q39 fit easily in an int, whose maximum is
/// 2,147,483,647.
/// </summary>
public static int q32_liczba_max = 250000;

public static int q33;

public static int q33_punkty = 14;

public static string q33_nazwa = "C-C-Co-Combos";

public static string q33_opis = "Earn 150% combo";

public static int q33_liczba;

public static int q33_liczba_max = 150;

public static int q34;

public static int q34_punkty = 21;

public static string q34_nazwa = "Giver";

public static string q34_opis = "Do 170 000 damage points in total";

/// <summary>
/// Float counter measured against the int target 170000. A float stores every whole number exactly
/// only up to 16,777,216, which is well above this target.
/// </summary>
public static float q34_liczba;

public static int q34_liczba_max = 170000;

public static int q35;

public static int q35_punkty = 15;

public static string q35_nazwa = "Luberjack";

public static string q35_opis = "Go down to 34 wooden ground level";

public static int q35_liczba;

public static int q35_liczba_max = 34;

public static int q36;

public static int q36_punkty = 16;

public static string q36_nazwa = "Berserker";

public static string q36_opis = "Survive to 20th wave";

public static int q36_liczba;

public static int q36_liczba_max = 20;

public static int q37;

public static int q37_punkty = 15;

public static string q37_nazwa = "Powerdreamer";

public static string q37_opis = "Collect 300 powerups in total";

public static int q37_liczba;

public static int q37_liczba_max = 300;

public static int q38;

public static int q38_punkty = 11;

public static string q38_nazwa = "Professor";

public static string q38_opis = "Collect 10 000 experience in total";

public static float q38_liczba;

public static int q38_liczba_max = 10000;

public static int q39;

public static int q39_punkty = 13;

public static string q39_nazwa = "Millionaire";

public static string q39_opis = "Score 1 000 000 points";

public static int q39_liczba;

public static int q39_liczba_max = 1000000;

public static int q40;

public static int q40_punkty = 15;

public static string q40_nazwa = "Wing commander";

public static string q40_opis = "Fall in to the void 15 times";

public static int q40_liczba;

public static int q40_liczba_max = 15;

public static int q41;

public static int q41_punkty = 17;

public static string q41_nazwa = "Geronimo";

public static string q41_opis = "Survive 10 minutes";

public static int q41_liczba;

public static int q41_liczba_max = 600;

public static int q42;

public static int q42_punkty = 11;

public static string q42_nazwa = "Sommelier";

public static string q42_opis = "Pickup every powerup atleast once";

public static int q42_liczba;

public static int q42_liczba_max = 9;

public static int q43;

public static int q43_punkty = 18;

public static string q43_nazwa = "Omniscient";

public static string q43_opis = "Advance to 50, max level!";

public static int q43_liczba;

public static int q43_liczba_max = 50;

public static int q44;

public static int q44_punkty = 19;

public static string q44_nazwa = "Mr. Boombastic";

public static string q44_opis = "Kill 1000 enemies with Bombs in total";

public static int q44_liczba;

public static int q44_liczba_max = 1000;

public static int q45;

public static int q45_punkty = 15;

public static string q45_nazwa = "Miner";

public static string q45_opis = "Go down to 15 ground level in 1 minute";

public static int q45_liczba;

public static int q45_liczba_max = 15;

public static int q46;

public static int q46_punkty = 20;

public static string q46_nazwa = "Fenix";

public static string q46_opis = "Heal yourself for 15 000 health points in total";

public static int q46_liczba;

/// <summary>
/// Counts toward the same kind of goal as q12, with a target of 15000 instead of 500. The two
/// quests keep separate counters.
/// </summary>
public static int q46_liczba_max = 15000;

public static int q47;

public static int q47_punkty = 18;

public static string q47_nazwa = "Ironman";

public static string q47_opis = "Go down to 55 ground level";

public static int q47_liczba;

public static int q47_liczba_max = 55;

public static int q48;

public static int q48_punkty = 23;

public static string q48_nazwa = "Master of the tides";

public static string q48_opis = "Survive 120 enemy waves in total";

public static int q48_liczba;

public static int q48_liczba_max = 120;

public static int q49;

public static int q49_punkty = 24;

public static string q49_nazwa = "Melter skelter";

public static string q49_opis = "Kill 3000 enemies";

public static int q49_liczba;

public static int q49_liczba_max = 3000;

public static int q50;

public static int q50_punkty = 24;

public static string q50_nazwa = "Slayer";

public static string q50_opis = "Kill Mr. Patatoo & survive 1 minute";

public static int q50_liczba;

public static int q50_liczba_max = 99999;

/// <summary>
/// The only instance field in the class. Unity serializes public arrays, so until Main runs it
/// holds whatever the scene or Inspector gave this component. Main then replaces it with a new
/// 51-element array.
/// </summary>
public int[] kolejnosc_q;

/// <summary>
/// Awake, Start and Update have empty bodies, so these Unity callbacks do no work. Because they are
/// virtual, a subclass can add behaviour by overriding them.
/// </summary>
public virtual void Awake() {
}

public virtual void Start() {
}

public virtual void Update() {
}

/// <summary>
/// Main is an ordinary virtual method, not a Unity callback, so it runs only when some code calls
/// it. Each call rebuilds kolejnosc_q from scratch.
/// </summary>
public virtual void Main() {
// The fixed first element 666 shifts the quests so that quest N lands at index N, from q1 at [1]
// to q50 at [50], 51 elements in total. Each qN is copied into the object array by value, so the
// result is a snapshot: if q3 is 2 when Main runs, kolejnosc_q[3] stays 2 even after q3 changes.
// ToBuiltin(typeof(int)) turns the UnityScript Array into a plain int[] that the cast accepts.
kolejnosc_q = ((int[])(new UnityScript.Lang.Array(new object[] {666, q1, q2, q3, q4, q5, q6, q7, q8, q9, q10, q11, q12, q13, q14, q15, q16, q17, q18, q19, q20, q21, q22, q23, q24, q25, q26, q27, q28, q29, q30, q31, q32, q33, q34, q35, q36, q37, q38, q39, q40, q41, q42, q43, q44, q45, q46, q47, q48, q49, q50}).ToBuiltin(typeof(int))));
}
}
