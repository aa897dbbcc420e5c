/*
 * Stores and restores the game's persistent progress through Unity's PlayerPrefs, copying values
 * between static fields of _questStat, Gracz1Stat, GraczRozwoj and GraczStats and integer keys
 * that carry the same names. Quest state uses keys q1 to q50, some quests also keep a counter
 * under qN_liczba, character progress uses keys such as lvl, xp and the *_pkt point pools, and
 * best results use *_best keys. Every load reads with PlayerPrefs.GetInt, which yields 0 for a key
 * never written, so the Ustaw methods replace those zeros with starting values. WczytajRozwoj
 * calls UstawRozwoj, which calls ZapiszRozwoj, so loading progress also writes it back. No method
 * here calls PlayerPrefs.Save, so when the values reach disk is left to Unity or to other code.
 */
using UnityEngine;

/// <summary>
/// Every working member is static and Start and Update are empty, so callers reach the save and
/// load methods through the class name and need no instance in a scene.
/// </summary>
[System.Serializable]
public class _zapis : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Records quest number ktory as value na under key "q" plus the number, and saves remaining
	/// points, level and experience with it, so a quest change and the progress behind it are
	/// stored together. Only ktory from 1 to 50 has a case; any other number still writes the four
	/// progress keys but no quest key. The other point pools are not written here; ZapiszRozwoj
	/// covers those.
	/// </summary>
	public static void ZapiszQuest(int ktory, int na){
		PlayerPrefs.SetInt("pozostale_pkt",GraczRozwoj.pozostale_pkt);
		PlayerPrefs.SetInt("lvl",Gracz1Stat.lvl);
		// xpToNextLevel can be assigned 100f in UstawRozwoj, so it is floating point and this cast
		// drops any fraction: 149.8 is stored as 149. SetInt only accepts int, which is why xp is
		// cast the same way below.
		PlayerPrefs.SetInt("xpToNextLevel",(int)Gracz1Stat.xpToNextLevel);
		PlayerPrefs.SetInt("xp",(int)Gracz1Stat.xp);
		// Each case must use the same key text as WczytajQuesty, WczytajQuestaNr and UstawQuesty;
		// a key spelled differently here would be saved but never read back.
		switch(ktory){
			case 1: PlayerPrefs.SetInt("q1", na); break; 
			case 2: PlayerPrefs.SetInt("q2", na); break; 
			case 3: PlayerPrefs.SetInt("q3", na); break; 
			case 4: PlayerPrefs.SetInt("q4", na); break; 
			case 5: PlayerPrefs.SetInt("q5", na); break; 
			case 6: PlayerPrefs.SetInt("q6", na); break; 
			case 7: PlayerPrefs.SetInt("q7", na); break; 
			case 8: PlayerPrefs.SetInt("q8", na); break; 
			case 9: PlayerPrefs.SetInt("q9", na); break; 
			case 10: PlayerPrefs.SetInt("q10", na); break; 
			case 11: PlayerPrefs.SetInt("q11", na); break; 
			case 12: PlayerPrefs.SetInt("q12", na); break; 
			case 13: PlayerPrefs.SetInt("q13", na); break; 
			case 14: PlayerPrefs.SetInt("q14", na); break; 
			case 15: PlayerPrefs.SetInt("q15", na); break; 
			case 16: PlayerPrefs.SetInt("q16", na); break; 
			case 17: PlayerPrefs.SetInt("q17", na); break; 
			case 18: PlayerPrefs.SetInt("q18", na); break; 
			case 19: PlayerPrefs.SetInt("q19", na); break; 
			case 20: PlayerPrefs.SetInt("q20", na); break; 
			case 21: PlayerPrefs.SetInt("q21", na); break; 
			case 22: PlayerPrefs.SetInt("q22", na); break; 
			case 23: PlayerPrefs.SetInt("q23", na); break; 
			case 24: PlayerPrefs.SetInt("q24", na); break; 
			case 25: PlayerPrefs.SetInt("q25", na); break; 
			case 26: PlayerPrefs.SetInt("q26", na); break; 
			case 27: PlayerPrefs.SetInt("q27", na); break; 
			case 28: PlayerPrefs.SetInt("q28", na); break; 
			case 29: PlayerPrefs.SetInt("q29", na); break; 
			case 30: PlayerPrefs.SetInt("q30", na); break; 
			case 31: PlayerPrefs.SetInt("q31", na); break; 
			case 32: PlayerPrefs.SetInt("q32", na); break; 
			case 33: PlayerPrefs.SetInt("q33", na); break; 
			case 34: PlayerPrefs.SetInt("q34", na); break; 
			case 35: PlayerPrefs.SetInt("q35", na); break; 
			case 36: PlayerPrefs.SetInt("q36", na); break; 
			case 37: PlayerPrefs.SetInt("q37", na); break; 
			case 38: PlayerPrefs.SetInt("q38", na); break; 
			case 39: PlayerPrefs.SetInt("q39", na); break; 
			case 40: PlayerPrefs.SetInt("q40", na); break; 
			case 41: PlayerPrefs.SetInt("q41", na); break; 
			case 42: PlayerPrefs.SetInt("q42", na); break; 
			case 43: PlayerPrefs.SetInt("q43", na); break; 
			case 44: PlayerPrefs.SetInt("q44", na); break; 
			case 45: PlayerPrefs.SetInt("q45", na); break; 
			case 46: PlayerPrefs.SetInt("q46", na); break; 
			case 47: PlayerPrefs.SetInt("q47", na); break; 
			case 48: PlayerPrefs.SetInt("q48", na); break; 
			case 49: PlayerPrefs.SetInt("q49", na); break; 
			case 50: PlayerPrefs.SetInt("q50", na); break; 
		}
	}
	/// <summary>
	/// Saves the counter of one quest under "qN_liczba", reading it from _questStat rather than
	/// taking it as a parameter, so the caller must update the field first. Only the 24 listed
	/// quest numbers have counters; any other ktory, including a valid quest such as 2, writes
	/// nothing. The set of numbers has to match the one in WczytajQuestyLiczba.
	/// </summary>
	public static void ZapiszQuestLiczba(int ktory){
		switch(ktory){
			case 1: PlayerPrefs.SetInt("q1_liczba", _questStat.q1_liczba); break; 
			case 4: PlayerPrefs.SetInt("q4_liczba", _questStat.q4_liczba); break; 
			case 6: PlayerPrefs.SetInt("q6_liczba", _questStat.q6_liczba); break; 
			case 11: PlayerPrefs.SetInt("q11_liczba", _questStat.q11_liczba); break; 
			case 12: PlayerPrefs.SetInt("q12_liczba", _questStat.q12_liczba); break; 
			case 15: PlayerPrefs.SetInt("q15_liczba", _questStat.q15_liczba); break; 
			case 20: PlayerPrefs.SetInt("q20_liczba", _questStat.q20_liczba); break; 
			case 21: PlayerPrefs.SetInt("q21_liczba", _questStat.q21_liczba); break; 
			case 22: PlayerPrefs.SetInt("q22_liczba", _questStat.q22_liczba); break; 
			// The counters of quests 24, 34 and 38 are cast to int here and in
			// WczytajQuestyLiczba; if those fields hold fractions, the fraction is lost on save,
			// 2.6 becoming 2, so after a reload they hold only whole numbers.
			case 24: PlayerPrefs.SetInt("q24_liczba", (int)_questStat.q24_liczba); break; 
			case 27: PlayerPrefs.SetInt("q27_liczba", _questStat.q27_liczba); break; 
			case 29: PlayerPrefs.SetInt("q29_liczba", _questStat.q29_liczba); break; 
			case 30: PlayerPrefs.SetInt("q30_liczba", _questStat.q30_liczba); break; 
			case 33: PlayerPrefs.SetInt("q33_liczba", _questStat.q33_liczba); break; 
			case 34: PlayerPrefs.SetInt("q34_liczba", (int)_questStat.q34_liczba); break; 
			case 35: PlayerPrefs.SetInt("q35_liczba", _questStat.q35_liczba); break; 
			case 36: PlayerPrefs.SetInt("q36_liczba", _questStat.q36_liczba); break; 
			case 37: PlayerPrefs.SetInt("q37_liczba", _questStat.q37_liczba); break; 
			case 38: PlayerPrefs.SetInt("q38_liczba", (int)_questStat.q38_liczba); break; 
			case 43: PlayerPrefs.SetInt("q43_liczba", _questStat.q43_liczba); break; 
			case 44: PlayerPrefs.SetInt("q44_liczba", _questStat.q44_liczba); break; 
			case 46: PlayerPrefs.SetInt("q46_liczba", _questStat.q46_liczba); break; 
			case 48: PlayerPrefs.SetInt("q48_liczba", _questStat.q48_liczba); break; 
			case 49: PlayerPrefs.SetInt("q49_liczba", _questStat.q49_liczba); break; 
		}
	}
	
	/// <summary>
	/// Loads the state of all 50 quests into _questStat in one pass. A key never written comes back
	/// as 0, so a fresh save reads as every quest at 0, the same value UstawQuesty assigns. The
	/// return value is always 1 and does not show whether any key existed.
	/// </summary>
	public static int WczytajQuesty(){
		_questStat.q1 = PlayerPrefs.GetInt("q1");
		_questStat.q2 = PlayerPrefs.GetInt("q2");
		_questStat.q3 = PlayerPrefs.GetInt("q3");
		_questStat.q4 = PlayerPrefs.GetInt("q4");
		_questStat.q5 = PlayerPrefs.GetInt("q5");
		_questStat.q6 = PlayerPrefs.GetInt("q6");
		_questStat.q7 = PlayerPrefs.GetInt("q7");
		_questStat.q8 = PlayerPrefs.GetInt("q8");
		_questStat.q9 = PlayerPrefs.GetInt("q9");
		_questStat.q10 = PlayerPrefs.GetInt("q10");
		_questStat.q11 = PlayerPrefs.GetInt("q11");
		_questStat.q12 = PlayerPrefs.GetInt("q12");
		_questStat.q13 = PlayerPrefs.GetInt("q13");
		_questStat.q14 = PlayerPrefs.GetInt("q14");
		_questStat.q15 = PlayerPrefs.GetInt("q15");
		_questStat.q16 = PlayerPrefs.GetInt("q16");
		_questStat.q17 = PlayerPrefs.GetInt("q17");
		_questStat.q18 = PlayerPrefs.GetInt("q18");
		_questStat.q19 = PlayerPrefs.GetInt("q19");
		_questStat.q20 = PlayerPrefs.GetInt("q20");
		_questStat.q21 = PlayerPrefs.GetInt("q21");
		_questStat.q22 = PlayerPrefs.GetInt("q22");
		_questStat.q23 = PlayerPrefs.GetInt("q23");
		_questStat.q24 = PlayerPrefs.GetInt("q24");
		_questStat.q25 = PlayerPrefs.GetInt("q25");
		_questStat.q26 = PlayerPrefs.GetInt("q26");
		_questStat.q27 = PlayerPrefs.GetInt("q27");
		_questStat.q28 = PlayerPrefs.GetInt("q28");
		_questStat.q29 = PlayerPrefs.GetInt("q29");
		_questStat.q30 = PlayerPrefs.GetInt("q30");
		_questStat.q31 = PlayerPrefs.GetInt("q31");
		_questStat.q32 = PlayerPrefs.GetInt("q32");
		_questStat.q33 = PlayerPrefs.GetInt("q33");
		_questStat.q34 = PlayerPrefs.GetInt("q34");
		_questStat.q35 = PlayerPrefs.GetInt("q35");
		_questStat.q36 = PlayerPrefs.GetInt("q36");
		_questStat.q37 = PlayerPrefs.GetInt("q37");
		_questStat.q38 = PlayerPrefs.GetInt("q38");
		_questStat.q39 = PlayerPrefs.GetInt("q39");
		_questStat.q40 = PlayerPrefs.GetInt("q40");
		_questStat.q41 = PlayerPrefs.GetInt("q41");
		_questStat.q42 = PlayerPrefs.GetInt("q42");
		_questStat.q43 = PlayerPrefs.GetInt("q43");
		_questStat.q44 = PlayerPrefs.GetInt("q44");
		_questStat.q45 = PlayerPrefs.GetInt("q45");
		_questStat.q46 = PlayerPrefs.GetInt("q46");
		_questStat.q47 = PlayerPrefs.GetInt("q47");
		_questStat.q48 = PlayerPrefs.GetInt("q48");
		_questStat.q49 = PlayerPrefs.GetInt("q49");
		_questStat.q50 = PlayerPrefs.GetInt("q50");
		return 1;
	}
	/// <summary>
	/// Reloads one quest from PlayerPrefs into its _questStat field and returns the loaded value,
	/// so the caller gets the stored state rather than whatever the field held before. For a number
	/// outside 1 to 50 no field changes and 0 is returned, which cannot be told apart from a stored
	/// or missing quest value of 0.
	/// </summary>
	public static int WczytajQuestaNr(int ktory){
		int zwrot = 0;
		switch(ktory){
			case 1: _questStat.q1 = PlayerPrefs.GetInt("q1"); zwrot = _questStat.q1; break; 
			case 2: _questStat.q2 = PlayerPrefs.GetInt("q2"); zwrot = _questStat.q2; break; 
			case 3: _questStat.q3 = PlayerPrefs.GetInt("q3"); zwrot = _questStat.q3; break; 
			case 4: _questStat.q4 = PlayerPrefs.GetInt("q4"); zwrot = _questStat.q4; break; 
			case 5: _questStat.q5 = PlayerPrefs.GetInt("q5"); zwrot = _questStat.q5; break; 
			case 6: _questStat.q6 = PlayerPrefs.GetInt("q6"); zwrot = _questStat.q6; break; 
			case 7: _questStat.q7 = PlayerPrefs.GetInt("q7"); zwrot = _questStat.q7; break; 
			case 8: _questStat.q8 = PlayerPrefs.GetInt("q8"); zwrot = _questStat.q8; break; 
			case 9: _questStat.q9 = PlayerPrefs.GetInt("q9"); zwrot = _questStat.q9; break; 
			case 10: _questStat.q10 = PlayerPrefs.GetInt("q10"); zwrot = _questStat.q10; break; 
			case 11: _questStat.q11 = PlayerPrefs.GetInt("q11"); zwrot = _questStat.q11; break; 
			case 12: _questStat.q12 = PlayerPrefs.GetInt("q12"); zwrot = _questStat.q12; break; 
			case 13: _questStat.q13 = PlayerPrefs.GetInt("q13"); zwrot = _questStat.q13; break; 
			case 14: _questStat.q14 = PlayerPrefs.GetInt("q14"); zwrot = _questStat.q14; break; 
			case 15: _questStat.q15 = PlayerPrefs.GetInt("q15"); zwrot = _questStat.q15; break; 
			case 16: _questStat.q16 = PlayerPrefs.GetInt("q16"); zwrot = _questStat.q16; break; 
			case 17: _questStat.q17 = PlayerPrefs.GetInt("q17"); zwrot = _questStat.q17; break; 
			case 18: _questStat.q18 = PlayerPrefs.GetInt("q18"); zwrot = _questStat.q18; break; 
			case 19: _questStat.q19 = PlayerPrefs.GetInt("q19"); zwrot = _questStat.q19; break; 
			case 20: _questStat.q20 = PlayerPrefs.GetInt("q20"); zwrot = _questStat.q20; break; 
			case 21: _questStat.q21 = PlayerPrefs.GetInt("q21"); zwrot = _questStat.q21; break; 
			case 22: _questStat.q22 = PlayerPrefs.GetInt("q22"); zwrot = _questStat.q22; break; 
			case 23: _questStat.q23 = PlayerPrefs.GetInt("q23"); zwrot = _questStat.q23; break; 
			case 24: _questStat.q24 = PlayerPrefs.GetInt("q24"); zwrot = _questStat.q24; break; 
			case 25: _questStat.q25 = PlayerPrefs.GetInt("q25"); zwrot = _questStat.q25; break; 
			case 26: _questStat.q26 = PlayerPrefs.GetInt("q26"); zwrot = _questStat.q26; break; 
			case 27: _questStat.q27 = PlayerPrefs.GetInt("q27"); zwrot = _questStat.q27; break; 
			case 28: _questStat.q28 = PlayerPrefs.GetInt("q28"); zwrot = _questStat.q28; break; 
			case 29: _questStat.q29 = PlayerPrefs.GetInt("q29"); zwrot = _questStat.q29; break; 
			case 30: _questStat.q30 = PlayerPrefs.GetInt("q30"); zwrot = _questStat.q30; break; 
			case 31: _questStat.q31 = PlayerPrefs.GetInt("q31"); zwrot = _questStat.q31; break; 
			case 32: _questStat.q32 = PlayerPrefs.GetInt("q32"); zwrot = _questStat.q32; break; 
			case 33: _questStat.q33 = PlayerPrefs.GetInt("q33"); zwrot = _questStat.q33; break; 
			case 34: _questStat.q34 = PlayerPrefs.GetInt("q34"); zwrot = _questStat.q34; break; 
			case 35: _questStat.q35 = PlayerPrefs.GetInt("q35"); zwrot = _questStat.q35; break; 
			case 36: _questStat.q36 = PlayerPrefs.GetInt("q36"); zwrot = _questStat.q36; break; 
			case 37: _questStat.q37 = PlayerPrefs.GetInt("q37"); zwrot = _questStat.q37; break; 
			case 38: _questStat.q38 = PlayerPrefs.GetInt("q38"); zwrot = _questStat.q38; break; 
			case 39: _questStat.q39 = PlayerPrefs.GetInt("q39"); zwrot = _questStat.q39; break; 
			case 40: _questStat.q40 = PlayerPrefs.GetInt("q40"); zwrot = _questStat.q40; break; 
			case 41: _questStat.q41 = PlayerPrefs.GetInt("q41"); zwrot = _questStat.q41; break; 
			case 42: _questStat.q42 = PlayerPrefs.GetInt("q42"); zwrot = _questStat.q42; break; 
			case 43: _questStat.q43 = PlayerPrefs.GetInt("q43"); zwrot = _questStat.q43; break; 
			case 44: _questStat.q44 = PlayerPrefs.GetInt("q44"); zwrot = _questStat.q44; break; 
			case 45: _questStat.q45 = PlayerPrefs.GetInt("q45"); zwrot = _questStat.q45; break; 
			case 46: _questStat.q46 = PlayerPrefs.GetInt("q46"); zwrot = _questStat.q46; break; 
			case 47: _questStat.q47 = PlayerPrefs.GetInt("q47"); zwrot = _questStat.q47; break; 
			case 48: _questStat.q48 = PlayerPrefs.GetInt("q48"); zwrot = _questStat.q48; break; 
			case 49: _questStat.q49 = PlayerPrefs.GetInt("q49"); zwrot = _questStat.q49; break; 
			case 50: _questStat.q50 = PlayerPrefs.GetInt("q50"); zwrot = _questStat.q50; break; 
		}
		return zwrot;
	}
	/// <summary>
	/// Counterpart of ZapiszQuestLiczba for the same 24 quest numbers: loads the stored counter
	/// into _questStat and returns it. An unlisted number returns 0 without touching any field, and
	/// a counter never saved also loads as 0, replacing the value held in memory.
	/// </summary>
	public static int WczytajQuestyLiczba(int ktory){
		int zwrot = 0;
		switch(ktory){
			case 1: _questStat.q1_liczba = PlayerPrefs.GetInt("q1_liczba"); zwrot = _questStat.q1_liczba; break; 
			case 4: _questStat.q4_liczba = PlayerPrefs.GetInt("q4_liczba"); zwrot = _questStat.q4_liczba; break; 
			case 6: _questStat.q6_liczba = PlayerPrefs.GetInt("q6_liczba"); zwrot = _questStat.q6_liczba; break; 
			case 11: _questStat.q11_liczba = PlayerPrefs.GetInt("q11_liczba"); zwrot = _questStat.q11_liczba; break; 
			case 12: _questStat.q12_liczba = PlayerPrefs.GetInt("q12_liczba"); zwrot = _questStat.q12_liczba; break; 
			case 15: _questStat.q15_liczba = PlayerPrefs.GetInt("q15_liczba"); zwrot = _questStat.q15_liczba; break; 
			case 20: _questStat.q20_liczba = PlayerPrefs.GetInt("q20_liczba"); zwrot = _questStat.q20_liczba; break; 
			case 21: _questStat.q21_liczba = PlayerPrefs.GetInt("q21_liczba"); zwrot = _questStat.q21_liczba; break; 
			case 22: _questStat.q22_liczba = PlayerPrefs.GetInt("q22_liczba"); zwrot = _questStat.q22_liczba; break; 
			// GetInt's int result converts into the q24 counter field without a cast, but
			// returning the field as int needs one; quests 34 and 38 follow the same pattern.
			case 24: _questStat.q24_liczba = PlayerPrefs.GetInt("q24_liczba"); zwrot = (int)_questStat.q24_liczba; break; 
			case 27: _questStat.q27_liczba = PlayerPrefs.GetInt("q27_liczba"); zwrot = _questStat.q27_liczba; break; 
			case 29: _questStat.q29_liczba = PlayerPrefs.GetInt("q29_liczba"); zwrot = _questStat.q29_liczba; break; 
			case 30: _questStat.q30_liczba = PlayerPrefs.GetInt("q30_liczba"); zwrot = _questStat.q30_liczba; break; 
			case 33: _questStat.q33_liczba = PlayerPrefs.GetInt("q33_liczba"); zwrot = _questStat.q33_liczba; break; 
			case 34: _questStat.q34_liczba = PlayerPrefs.GetInt("q34_liczba"); zwrot = (int)_questStat.q34_liczba; break; 
			case 35: _questStat.q35_liczba = PlayerPrefs.GetInt("q35_liczba"); zwrot = _questStat.q35_liczba; break; 
			case 36: _questStat.q36_liczba = PlayerPrefs.GetInt("q36_liczba"); zwrot = _questStat.q36_liczba; break; 
			case 37: _questStat.q37_liczba = PlayerPrefs.GetInt("q37_liczba"); zwrot = _questStat.q37_liczba; break; 
			case 38: _questStat.q38_liczba = PlayerPrefs.GetInt("q38_liczba"); zwrot = (int)_questStat.q38_liczba; break; 
			case 43: _questStat.q43_liczba = PlayerPrefs.GetInt("q43_liczba"); zwrot = _questStat.q43_liczba; break; 
			case 44: _questStat.q44_liczba = PlayerPrefs.GetInt("q44_liczba"); zwrot = _questStat.q44_liczba; break; 
			case 46: _questStat.q46_liczba = PlayerPrefs.GetInt("q46_liczba"); zwrot = _questStat.q46_liczba; break; 
			case 48: _questStat.q48_liczba = PlayerPrefs.GetInt("q48_liczba"); zwrot = _questStat.q48_liczba; break; 
			case 49: _questStat.q49_liczba = PlayerPrefs.GetInt("q49_liczba"); zwrot = _questStat.q49_liczba; break; 
		}
		return zwrot;
	}
	/// <summary>
	/// Sets to 0 each quest field whose key has never been saved, leaving the fields of saved
	/// quests as they are. It neither reads existing keys nor writes any, so it does not load
	/// progress, and missing keys stay missing until ZapiszQuest writes them. Since WczytajQuesty
	/// already yields 0 for missing keys, running this after that load changes nothing.
	/// </summary>
	public static void UstawQuesty(){
		if(!PlayerPrefs.HasKey("q1"))  _questStat.q1 = 0;
		if(!PlayerPrefs.HasKey("q2"))  _questStat.q2 = 0;
		if(!PlayerPrefs.HasKey("q3"))  _questStat.q3 = 0;
		if(!PlayerPrefs.HasKey("q4"))  _questStat.q4 = 0;
		if(!PlayerPrefs.HasKey("q5"))  _questStat.q5 = 0;
		if(!PlayerPrefs.HasKey("q6"))  _questStat.q6 = 0;
		if(!PlayerPrefs.HasKey("q7"))  _questStat.q7 = 0;
		if(!PlayerPrefs.HasKey("q8"))  _questStat.q8 = 0;
		if(!PlayerPrefs.HasKey("q9"))  _questStat.q9 = 0;
		if(!PlayerPrefs.HasKey("q10")) _questStat.q10 = 0;
		if(!PlayerPrefs.HasKey("q11")) _questStat.q11 = 0;
		if(!PlayerPrefs.HasKey("q12")) _questStat.q12 = 0;
		if(!PlayerPrefs.HasKey("q13")) _questStat.q13 = 0;
		if(!PlayerPrefs.HasKey("q14")) _questStat.q14 = 0;
		if(!PlayerPrefs.HasKey("q15")) _questStat.q15 = 0;
		if(!PlayerPrefs.HasKey("q16")) _questStat.q16 = 0;
		if(!PlayerPrefs.HasKey("q17")) _questStat.q17 = 0;
		if(!PlayerPrefs.HasKey("q18")) _questStat.q18 = 0;
		if(!PlayerPrefs.HasKey("q19")) _questStat.q19 = 0;
		if(!PlayerPrefs.HasKey("q20")) _questStat.q20 = 0;
		if(!PlayerPrefs.HasKey("q21")) _questStat.q21 = 0;
		if(!PlayerPrefs.HasKey("q22")) _questStat.q22 = 0;
		if(!PlayerPrefs.HasKey("q23")) _questStat.q23 = 0;
		if(!PlayerPrefs.HasKey("q24")) _questStat.q24 = 0;
		if(!PlayerPrefs.HasKey("q25")) _questStat.q25 = 0;
		if(!PlayerPrefs.HasKey("q26")) _questStat.q26 = 0;
		if(!PlayerPrefs.HasKey("q27")) _questStat.q27 = 0;
		if(!PlayerPrefs.HasKey("q28")) _questStat.q28 = 0;
		if(!PlayerPrefs.HasKey("q29")) _questStat.q29 = 0;
		if(!PlayerPrefs.HasKey("q30")) _questStat.q30 = 0;
		if(!PlayerPrefs.HasKey("q31")) _questStat.q31 = 0;
		if(!PlayerPrefs.HasKey("q32")) _questStat.q32 = 0;
		if(!PlayerPrefs.HasKey("q33")) _questStat.q33 = 0;
		if(!PlayerPrefs.HasKey("q34")) _questStat.q34 = 0;
		if(!PlayerPrefs.HasKey("q35")) _questStat.q35 = 0;
		if(!PlayerPrefs.HasKey("q36")) _questStat.q36 = 0;
		if(!PlayerPrefs.HasKey("q37")) _questStat.q37 = 0;
		if(!PlayerPrefs.HasKey("q38")) _questStat.q38 = 0;
		if(!PlayerPrefs.HasKey("q39")) _questStat.q39 = 0;
		if(!PlayerPrefs.HasKey("q40")) _questStat.q40 = 0;
		if(!PlayerPrefs.HasKey("q41")) _questStat.q41 = 0;
		if(!PlayerPrefs.HasKey("q42")) _questStat.q42 = 0;
		if(!PlayerPrefs.HasKey("q43")) _questStat.q43 = 0;
		if(!PlayerPrefs.HasKey("q44")) _questStat.q44 = 0;
		if(!PlayerPrefs.HasKey("q45")) _questStat.q45 = 0;
		if(!PlayerPrefs.HasKey("q46")) _questStat.q46 = 0;
		if(!PlayerPrefs.HasKey("q47")) _questStat.q47 = 0;
		if(!PlayerPrefs.HasKey("q48")) _questStat.q48 = 0;
		if(!PlayerPrefs.HasKey("q49")) _questStat.q49 = 0;
		if(!PlayerPrefs.HasKey("q50")) _questStat.q50 = 0;
	}
	
	/// <summary>
	/// Writes level, experience, every point pool and the pokazujHistorie value from the static
	/// player fields, covering all keys that ZapiszQuest writes and more. Experience values go
	/// through the same int truncation as in ZapiszQuest.
	/// </summary>
	public static void ZapiszRozwoj(){
		PlayerPrefs.SetInt("lvl",Gracz1Stat.lvl);
		PlayerPrefs.SetInt("xpToNextLevel",(int)Gracz1Stat.xpToNextLevel);
		PlayerPrefs.SetInt("xp",(int)Gracz1Stat.xp);
		PlayerPrefs.SetInt("pozostale_pkt",GraczRozwoj.pozostale_pkt);
		PlayerPrefs.SetInt("zycie_pkt",GraczRozwoj.zycie_pkt);
		PlayerPrefs.SetInt("obrazenia_pkt",GraczRozwoj.obrazenia_pkt);
		PlayerPrefs.SetInt("zrecznosc_pkt",GraczRozwoj.zrecznosc_pkt);
		PlayerPrefs.SetInt("magnet_pkt",GraczRozwoj.magnet_pkt);
		PlayerPrefs.SetInt("buffy_pkt",GraczRozwoj.buffy_pkt);
		PlayerPrefs.SetInt("bomby_pkt",GraczRozwoj.bomby_pkt);
		PlayerPrefs.SetInt("shotgun_pkt",GraczRozwoj.shotgun_pkt);
		PlayerPrefs.SetInt("tesla_pkt",GraczRozwoj.tesla_pkt);
		PlayerPrefs.SetInt("dynamit_pkt",GraczRozwoj.dynamit_pkt);
		PlayerPrefs.SetInt("pokazujHistorie",Gracz1Stat.pokazujHistorie);
	}
	/// <summary>
	/// Loads every value written by ZapiszRozwoj, then hands over to UstawRozwoj to fill in
	/// starting values. The order matters: GetInt returns 0 for missing keys, and only running
	/// UstawRozwoj afterwards replaces those zeros; calling it first would let these loads
	/// overwrite its defaults with 0.
	/// </summary>
	public static void WczytajRozwoj(){
		// Fresh install: lvl reads 0 here, UstawRozwoj finds no lvl key and sets 1, and
		// ZapiszRozwoj stores 1, so the next load finds the key and reads 1 directly.
		Gracz1Stat.lvl	= 		PlayerPrefs.GetInt("lvl");
		Gracz1Stat.xp	= 		PlayerPrefs.GetInt("xp");
		Gracz1Stat.xpToNextLevel = PlayerPrefs.GetInt("xpToNextLevel");
		GraczRozwoj.pozostale_pkt	= 		PlayerPrefs.GetInt("pozostale_pkt");
		GraczRozwoj.zycie_pkt	= 		PlayerPrefs.GetInt("zycie_pkt");
		GraczRozwoj.obrazenia_pkt	= 		PlayerPrefs.GetInt("obrazenia_pkt");
		GraczRozwoj.zrecznosc_pkt	= 		PlayerPrefs.GetInt("zrecznosc_pkt");
		GraczRozwoj.magnet_pkt	= 		PlayerPrefs.GetInt("magnet_pkt");
		GraczRozwoj.buffy_pkt	= 		PlayerPrefs.GetInt("buffy_pkt");
		GraczRozwoj.bomby_pkt	= 		PlayerPrefs.GetInt("bomby_pkt");
		GraczRozwoj.shotgun_pkt	= 		PlayerPrefs.GetInt("shotgun_pkt");
		GraczRozwoj.tesla_pkt	= 		PlayerPrefs.GetInt("tesla_pkt");
		GraczRozwoj.dynamit_pkt	= 		PlayerPrefs.GetInt("dynamit_pkt");
		// pokazujHistorie is kept as an int, since PlayerPrefs has no boolean setter; when its key
		// is missing it starts at 0.
		Gracz1Stat.pokazujHistorie	= 		PlayerPrefs.GetInt("pokazujHistorie");
		UstawRozwoj();
	}
	/// <summary>
	/// For each key never saved, puts the starting value into the static field, then writes all
	/// progress keys through ZapiszRozwoj. Because that write covers every key, not only the
	/// missing ones, calling this without loading first would replace stored values with whatever
	/// the fields hold in memory. After one run every progress key exists, so later calls only
	/// rewrite the current values.
	/// </summary>
	public static void UstawRozwoj(){
		if(!PlayerPrefs.HasKey("lvl"))  		Gracz1Stat.lvl = 1;
		if(!PlayerPrefs.HasKey("xp"))  			Gracz1Stat.xp = 0;
		// A new character starts at level 1 with 100 experience needed for the next level; the
		// other values start at 0 except bomby_pkt below.
		if(!PlayerPrefs.HasKey("xpToNextLevel")) 	Gracz1Stat.xpToNextLevel = 100f;
		if(!PlayerPrefs.HasKey("pozostale_pkt"))  		GraczRozwoj.pozostale_pkt = 0;
		if(!PlayerPrefs.HasKey("zycie_pkt"))  		GraczRozwoj.zycie_pkt = 0;
		if(!PlayerPrefs.HasKey("obrazenia_pkt"))  	GraczRozwoj.obrazenia_pkt = 0;
		if(!PlayerPrefs.HasKey("zrecznosc_pkt"))  	GraczRozwoj.zrecznosc_pkt = 0;
		if(!PlayerPrefs.HasKey("magnet_pkt"))  		GraczRozwoj.magnet_pkt = 0;
		if(!PlayerPrefs.HasKey("buffy_pkt"))  		GraczRozwoj.buffy_pkt = 0;
		// bomby_pkt is the only point pool with a nonzero start; a new save begins with 20.
		if(!PlayerPrefs.HasKey("bomby_pkt"))  		GraczRozwoj.bomby_pkt = 20;
		if(!PlayerPrefs.HasKey("shotgun_pkt"))  		GraczRozwoj.shotgun_pkt = 0;
		if(!PlayerPrefs.HasKey("tesla_pkt"))  		GraczRozwoj.tesla_pkt = 0;
		if(!PlayerPrefs.HasKey("dynamit_pkt"))  		GraczRozwoj.dynamit_pkt = 0;
		if(!PlayerPrefs.HasKey("pokazujHistorie"))  		Gracz1Stat.pokazujHistorie = 0;
		// Writing everything back creates each missing key, so later HasKey checks succeed and the
		// starting values are applied only once.
		ZapiszRozwoj();
	}
	
	
	
	/// <summary>
	/// Stores the seven best-result values from GraczStats as they are. No comparison with the
	/// stored values happens here, so any check that a new result beats the old one has to be done
	/// before the call.
	/// </summary>
	public static void ZapiszHeightScore(){
		PlayerPrefs.SetInt("highScore_best",GraczStats.highScore_best);
		PlayerPrefs.SetInt("killed_best",GraczStats.killed_best);
		PlayerPrefs.SetInt("killedHex_best",GraczStats.killedHex_best);
		PlayerPrefs.SetInt("combo_best",GraczStats.combo_best);
		PlayerPrefs.SetInt("time_best",GraczStats.time_best);
		PlayerPrefs.SetInt("hexLayer_best",GraczStats.hexLayer_best);
		PlayerPrefs.SetInt("fale_best",GraczStats.fale_best);
	}
	/// <summary>
	/// Loads the seven best-result values back into GraczStats. These keys have no default step, so
	/// before the first ZapiszHeightScore every best value loads as 0.
	/// </summary>
	public static void WczytajHeightScore(){
		GraczStats.highScore_best = PlayerPrefs.GetInt("highScore_best");
		GraczStats.killed_best =PlayerPrefs.GetInt("killed_best");
		GraczStats.killedHex_best =PlayerPrefs.GetInt("killedHex_best");
		GraczStats.combo_best =PlayerPrefs.GetInt("combo_best");
		GraczStats.time_best = PlayerPrefs.GetInt("time_best");
		GraczStats.hexLayer_best = PlayerPrefs.GetInt("hexLayer_best");
		GraczStats.fale_best = PlayerPrefs.GetInt("fale_best");
	}

}
