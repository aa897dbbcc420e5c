/*
 * Loads each quest's saved status through _zapis, moves pending statuses one step on and writes
 * them back, then fills three active-quest slots and three completed-quest slots on screen. Start
 * finds the _q_aktywne object and blanks the completed slots. It then waits 0.1 seconds, copies
 * kolejnosc_q from the _questStat component on the same object and runs WlaczQuesty. WlaczQuesty
 * walks quest numbers and picks one transition per saved status, calling PrzelaczQuesta.
 * PrzelaczQuesta stores the status in the matching static _questStat field; for status 1 or 3 it
 * hands that quest's icon and _questStat data to UstawMiejsce or UstawMiejsceWykonane. Those two
 * fill slots in call order through the counters ktoreMiejsce and ktoreMiejsceWykonane.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _quest_active : MonoBehaviour
{

/// <summary>
/// When set, Start overwrites the saved status of quests 1 to 50 before anything is read. Quests
/// numbered below testQuestowDoKtoregoWykonac get 4 and the rest get 0.
/// </summary>
public bool testQuestow;
/// <summary>
/// With the default 24, quests 1 to 23 are saved as 4 and quests 24 to 50 as 0. A value of 1 or
/// less saves every quest as 0, and any value above 50 saves every quest as 4.
/// </summary>
public int testQuestowDoKtoregoWykonac = 24;

/// <summary>
/// Assigned from the _questStat component in Start, which shares the array rather than copying its
/// elements. Only its Length is read here, as the loop bound in WlaczQuesty, so a length of L
/// processes quest numbers 1 to L-1.
/// </summary>
public int[] kolejnosc_q;

/// <summary>
/// Counts UstawMiejsce calls. Values 1 to 3 select active slots 1 to 3, and higher values fill
/// nothing.
/// </summary>
public int ktoreMiejsce;               
/// <summary>
/// Counts UstawMiejsceWykonane calls. Values 1 to 3 select completed slots 4 to 6, and higher
/// values fill nothing.
/// </summary>
public int ktoreMiejsceWykonane;


/// <summary>
/// One icon per quest number; PrzelaczQuesta passes qN_ico for quest N to whichever slot method it
/// calls.
/// </summary>
public Texture2D q1_ico;
public Texture2D q2_ico;
public Texture2D q3_ico;
public Texture2D q4_ico;
public Texture2D q5_ico;
public Texture2D q6_ico;
public Texture2D q7_ico;
public Texture2D q8_ico;
public Texture2D q9_ico;
public Texture2D q10_ico;
public Texture2D q11_ico;
public Texture2D q12_ico;
public Texture2D q13_ico;
public Texture2D q14_ico;
public Texture2D q15_ico;
public Texture2D q16_ico;
public Texture2D q17_ico;
public Texture2D q18_ico;
public Texture2D q19_ico;
public Texture2D q20_ico;
public Texture2D q21_ico;
public Texture2D q22_ico;
public Texture2D q23_ico;
public Texture2D q24_ico;
public Texture2D q25_ico;
public Texture2D q26_ico;
public Texture2D q27_ico;
public Texture2D q28_ico;
public Texture2D q29_ico;
public Texture2D q30_ico;
public Texture2D q31_ico;
public Texture2D q32_ico;
public Texture2D q33_ico;
public Texture2D q34_ico;
public Texture2D q35_ico;
public Texture2D q36_ico;
public Texture2D q37_ico;
public Texture2D q38_ico;
public Texture2D q39_ico;
public Texture2D q40_ico;
public Texture2D q41_ico;
public Texture2D q42_ico;
public Texture2D q43_ico;
public Texture2D q44_ico;
public Texture2D q45_ico;
public Texture2D q46_ico;
public Texture2D q47_ico;
public Texture2D q48_ico;
public Texture2D q49_ico;
public Texture2D q50_ico;



/// <summary>
/// Slots 1 to 3 show active quests and are filled by UstawMiejsce; slots 4 to 6 show completed
/// quests and are filled by UstawMiejsceWykonane.
/// </summary>
public GUITexture q_miejsce1;
public GUITexture q_miejsce2;
public GUITexture q_miejsce3;
public GUITexture q_miejsce4;
public GUITexture q_miejsce5;
public GUITexture q_miejsce6;

/// <summary>
/// Assigned to a completed slot's _bg element when that slot is filled. The active slots' _bg
/// elements instead have their pixelInset height set to show progress.
/// </summary>
public Texture2D miejsce_bg;
public GUITexture q_miejsce1_bg;
public GUITexture q_miejsce2_bg;
public GUITexture q_miejsce3_bg;
public GUITexture q_miejsce4_bg;
public GUITexture q_miejsce5_bg;
public GUITexture q_miejsce6_bg;

public GUIText q_miejsce1_nazwa;
public GUIText q_miejsce2_nazwa;
public GUIText q_miejsce3_nazwa;
public GUIText q_miejsce4_nazwa;
public GUIText q_miejsce5_nazwa;
public GUIText q_miejsce6_nazwa;

/// <summary>
/// Second text element for active slots 1 to 3 only, given the same name as the matching _nazwa
/// text.
/// </summary>
public GUIText q_miejsce1_nazwaOBW;
public GUIText q_miejsce2_nazwaOBW;
public GUIText q_miejsce3_nazwaOBW;

public GUIText q_punkty;

/// <summary>
/// Found by tag in Start. UstawMiejsce writes each active quest's icon, name, description and
/// counts into it, so it has to be set before any quest is switched to status 1.
/// </summary>
_q_aktywne questy_aktywne;

/// <summary>
/// Shows the completed count as N/50, and the OBW text is given the same string.
/// </summary>
public GUIText questyWykonane;
public GUIText questyWykonaneOBW;


/// <summary>
/// Runs as a Unity coroutine. The test overwrite, when enabled, happens first, so the statuses
/// WlaczQuesty reads later are the forced ones.
/// </summary>
public IEnumerator Start(){
	if(testQuestow){
		for(var i=1;i<=50;i++){
			if(i<testQuestowDoKtoregoWykonac) _zapis.ZapiszQuest(i,4);   
			else _zapis.ZapiszQuest(i,0);					 
		}
	}
	
	// This lookup must come before WlaczQuesty, because UstawMiejsce dereferences questy_aktywne
	// for every active slot it fills.
	questy_aktywne=GameObject.FindGameObjectWithTag("_q_aktywne").GetComponent<_q_aktywne>(); 
	
	// Completed slots start empty, so slots that UstawMiejsceWykonane never reaches stay blank.
	// Their icons, names and backgrounds are cleared, and their name materials are made faint.
	q_miejsce4.texture=null; q_miejsce5.texture=null; q_miejsce6.texture=null; 
	q_miejsce4_nazwa.text=string.Empty; q_miejsce5_nazwa.text=string.Empty; q_miejsce6_nazwa.text=string.Empty; 
	// Color is a struct, so the alpha is changed on a local copy and the copy is assigned back to
	// the material.
	var color = q_miejsce4_nazwa.material.color;
	color.a = 0.2f;
	q_miejsce4_nazwa.material.color = color;
	var color2 = q_miejsce5_nazwa.material.color;
	color2.a = 0.2f;
	q_miejsce5_nazwa.material.color = color2;
	var color3 = q_miejsce6_nazwa.material.color;
	color3.a = 0.2f;
	q_miejsce6_nazwa.material.color = color3;
	q_miejsce4_bg.texture=null; q_miejsce5_bg.texture=null; q_miejsce6_bg.texture=null; 
	// kolejnosc_q is read at least 0.1 seconds after Start begins rather than in the same frame.
	// Any value _questStat gives it in that interval is therefore seen here.
	yield return new WaitForSeconds(0.1f);
	kolejnosc_q = ( GetComponent(typeof(_questStat)) as _questStat).kolejnosc_q;
	WlaczQuesty();
}


/// <summary>
/// Resets the static counters, then applies one transition per quest. Status 3 becomes 4, and 2
/// becomes 3 and fills a completed slot. Status 1 stays 1 and fills an active slot, while 0 becomes
/// 1 as long as one of three free active places remains. Statuses 2, 3 and 4 count as completed.
/// ktoreMiejsce and ktoreMiejsceWykonane are not reset here, so slots fill only while those
/// counters stay at three or below.
/// </summary>
public void WlaczQuesty(){
	
	_questStat.questowWykonanych = 0; 
	_questStat.wolnychQuestow = 3; 
	
	// Quest numbers come from the loop index, not from kolejnosc_q's contents, and rise in order,
	// so lower-numbered quests take active slots first. Example: saved statuses 4,2,1,0,0 for
	// quests 1 to 5 give a count of 2. Quest 2 becomes 3 in slot 4, quest 3 takes slot 1, quests 4
	// and 5 become 1 in slots 2 and 3, and wolnychQuestow ends at 0.
	for(var q=1;q<kolejnosc_q.Length;q++){
		// stat is read once, before any write, so every if below tests the original value and a
		// quest goes through only one transition per call.
		var stat = _zapis.WczytajQuestaNr(q);
		
		
		// Status 4 is only stored by PrzelaczQuesta, so such a quest occupies no slot.
		if(stat==3){
			PrzelaczQuesta(q,4);			_zapis.ZapiszQuest(q,4);
		}

		if(stat==2 || stat==3 || stat==4){
			_questStat.questowWykonanych++; 
		}
		
		if(stat==2){
			PrzelaczQuesta(q,3);			_zapis.ZapiszQuest(q,3);
		}
		// Status 1 uses up a free place without checking wolnychQuestow. With saved statuses
		// 0,0,0,1, the three 0 quests activate first and the 1 quest drives wolnychQuestow to -1.
		// Its UstawMiejsce call then finds ktoreMiejsce at 4 and fills nothing.
		if(stat==1){
				_questStat.wolnychQuestow--;
				PrzelaczQuesta(q,1);			_zapis.ZapiszQuest(q,1);
		}
		// Activation stops once three places are used, counting both status 1 quests met earlier
		// in the loop and quests activated here.
		if(stat==0 && _questStat.wolnychQuestow>0){
			PrzelaczQuesta(q,1);			_zapis.ZapiszQuest(q,1);	_zapis.ZapiszQuest(q,1);
			_questStat.wolnychQuestow--;
		}		
			
	}
	// The /50 denominator is fixed text, independent of kolejnosc_q's length and of how many
	// quests the loop visited.
	questyWykonane.text = _questStat.questowWykonanych + "/50";
	questyWykonaneOBW.text = questyWykonane.text;
}






/// <summary>
/// Fills the next completed-quest slot, and calls after the third only raise the counter. Each slot
/// gets the icon, the name and the shared background at alpha 0.3. The opisPokaQuesty component on
/// both the icon object and the name object receives the description and points. Both objects must
/// carry that component, since a missing one makes the as-cast yield null and the field write
/// throw.
/// </summary>
public void UstawMiejsceWykonane(Texture2D _ico, string nazwa, string opis, int punkty){
ktoreMiejsceWykonane++;

	if(ktoreMiejsceWykonane==1){//4
		q_miejsce4.texture = _ico;
		q_miejsce4_nazwa.text = nazwa;
		q_miejsce4_bg.texture = miejsce_bg;
		var color = q_miejsce4_bg.color;
		color.a = 0.3f;
		q_miejsce4_bg.color = color;
		(q_miejsce4.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis4 = opis;
		(q_miejsce4_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis4 = opis;
		(q_miejsce4.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty4 = punkty;
		(q_miejsce4_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty4 = punkty;
		// The icon gets the same 0.3 alpha as its background, applied through a copied Color
		// struct.
		var color2 = q_miejsce4.color;
		color2.a = 0.3f;
		q_miejsce4.color = color2;
	}
	if(ktoreMiejsceWykonane==2){//5
		q_miejsce5.texture = _ico;
		q_miejsce5_nazwa.text = nazwa;
		q_miejsce5_bg.texture = miejsce_bg;
		var color = q_miejsce5_bg.color;
		color.a = 0.3f;
		q_miejsce5_bg.color = color;
		(q_miejsce5.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis5 = opis;
		(q_miejsce5_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis5 = opis;
		(q_miejsce5.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty5 = punkty;
		(q_miejsce5_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty5 = punkty;
		var color2 = q_miejsce5.color;
		color2.a = 0.3f;
		q_miejsce5.color = color2;
	}	
	// Third and last completed slot; a fourth call matches none of these branches.
	if(ktoreMiejsceWykonane==3){//6
		q_miejsce6.texture = _ico;
		q_miejsce6_nazwa.text = nazwa;
		q_miejsce6_bg.texture = miejsce_bg;
		var color = q_miejsce6_bg.color;
		color.a = 0.3f;
		q_miejsce6_bg.color = color;
		(q_miejsce6.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis6 = opis;
		(q_miejsce6_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis6 = opis;
		(q_miejsce6.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty6 = punkty;
		(q_miejsce6_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty6 = punkty;
		var color2 = q_miejsce6.color;
		color2.a = 0.3f;
		q_miejsce6.color = color2;
	
	}
}





/// <summary>
/// Fills the next active-quest slot, chosen by ktoreMiejsce as 1, 2 or 3, and later calls only
/// raise the counter. It sets the on-screen icon, both name texts and a progress bar. It copies the
/// quest's icon, name, description and counts into questy_aktywne and records nr in _questStat as
/// the quest held by that slot.
/// </summary>
public void UstawMiejsce(int nr, Texture2D _ico, string nazwa, string opis, int liczba, int liczbaMax, int punkty){
ktoreMiejsce++;
	if(ktoreMiejsce==1){//1
		q_miejsce1.texture = _ico;
		// Bar height scales 28 pixels by the progress saved in _zapis, not by the liczba argument:
		// a saved 5 of liczbaMax 20 gives 28 × 0.25 = 7. Both operands are floats, so a liczbaMax
		// of 0 yields Infinity, or NaN when the saved count is also 0, instead of throwing.
		var height = 28 * ((_zapis.WczytajQuestyLiczba(nr) * 1f)/(liczbaMax * 1f));
		// pixelInset is a Rect struct returned by value, so the height is set on a copy that is
		// then assigned back.
		var pixelInset = q_miejsce1_bg.pixelInset;
		pixelInset.height = height;
		q_miejsce1_bg.pixelInset = pixelInset;
		q_miejsce1_nazwa.text = nazwa;
		q_miejsce1_nazwaOBW.text = nazwa;
		(q_miejsce1.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis1 = opis;
		(q_miejsce1_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis1 = opis;		
		(q_miejsce1.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty1 = punkty;
		(q_miejsce1_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty1 = punkty;		
		questy_aktywne.q_miejsce1Tex = _ico;
		questy_aktywne.q_miejsce1Nazwa = nazwa;
		questy_aktywne.q_miejsce1Opis = opis;
		// liczba is only handed on to questy_aktywne here; the bar above is sized from the saved
		// count instead.
		questy_aktywne.q_miejsce1Liczba = liczba;
		questy_aktywne.q_miejsce1LiczbaMax = liczbaMax;
		_questStat.aktywnyQuest1 = nr;		
	}
	if(ktoreMiejsce==2){//2
		q_miejsce2.texture = _ico;
		// Same bar calculation as slot 1; for example, a saved 3 of 12 gives a height of 7.
		var height = 28 * ((_zapis.WczytajQuestyLiczba(nr) * 1f)/(liczbaMax * 1f));
		var pixelInset = q_miejsce2_bg.pixelInset;
		pixelInset.height = height;
		q_miejsce2_bg.pixelInset = pixelInset;		
		q_miejsce2_nazwa.text = nazwa;
		q_miejsce2_nazwaOBW.text = nazwa;
		(q_miejsce2.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis2 = opis;
		(q_miejsce2_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis2 = opis;
		(q_miejsce2.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty2 = punkty;
		(q_miejsce2_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty2 = punkty;
		questy_aktywne.q_miejsce2Tex = _ico;
		questy_aktywne.q_miejsce2Nazwa = nazwa;
		questy_aktywne.q_miejsce2Opis = opis;
		questy_aktywne.q_miejsce2Liczba = liczba;
		questy_aktywne.q_miejsce2LiczbaMax = liczbaMax;
		_questStat.aktywnyQuest2 = nr;
	}	
	if(ktoreMiejsce==3){//3
		q_miejsce3.texture = _ico;		
		// Same bar calculation for the third and last active slot; a fourth call skips every
		// branch.
		var height = 28 * ((_zapis.WczytajQuestyLiczba(nr) * 1f)/(liczbaMax * 1f));
		var pixelInset = q_miejsce3_bg.pixelInset;
		pixelInset.height = height;
		q_miejsce3_bg.pixelInset = pixelInset;		
		q_miejsce3_nazwa.text = nazwa;
		q_miejsce3_nazwaOBW.text = nazwa;
		(q_miejsce3.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis3 = opis;
		(q_miejsce3_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_opis3 = opis;
		(q_miejsce3.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty3 = punkty;
		(q_miejsce3_nazwa.gameObject.GetComponent(typeof(opisPokaQuesty))as opisPokaQuesty).q_punkty3 = punkty;
		questy_aktywne.q_miejsce3Tex = _ico;
		questy_aktywne.q_miejsce3Nazwa = nazwa;
		questy_aktywne.q_miejsce3Opis = opis;
		questy_aktywne.q_miejsce3Liczba = liczba;
		questy_aktywne.q_miejsce3LiczbaMax = liczbaMax;
		_questStat.aktywnyQuest3 = nr;
	}	
}




/// <summary>
/// Stores status na in _questStat's field for quest ktory. For na of 1 or 3 it also fills an active
/// or completed slot with that quest's icon and _questStat data. Any other na, such as 0, 2 or 4,
/// is only stored, and a ktory outside 1 to 50 matches no branch and changes nothing. The blocks
/// differ only in the quest number, so a new quest needs its own icon field, _questStat fields and
/// block.
/// </summary>
public void PrzelaczQuesta(int ktory, int na){
	

	// The if / else if means each call fills at most one slot, and the status field is written
	// before that slot call runs.
	if(ktory==1){
		_questStat.q1=na;
		if(na==1)
			UstawMiejsce(ktory, q1_ico, _questStat.q1_nazwa, _questStat.q1_opis, _questStat.q1_liczba, _questStat.q1_liczba_max, _questStat.q1_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q1_ico, _questStat.q1_nazwa, _questStat.q1_opis, _questStat.q1_punkty);
	}
	if(ktory==2){
		_questStat.q2=na;
		if(na==1)
			UstawMiejsce(ktory, q2_ico, _questStat.q2_nazwa, _questStat.q2_opis, _questStat.q2_liczba, _questStat.q2_liczba_max, _questStat.q2_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q2_ico, _questStat.q2_nazwa, _questStat.q2_opis, _questStat.q2_punkty);
	}
	if(ktory==3){
		_questStat.q3=na;
		if(na==1)
			UstawMiejsce(ktory, q3_ico, _questStat.q3_nazwa, _questStat.q3_opis, _questStat.q3_liczba, _questStat.q3_liczba_max, _questStat.q3_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q3_ico, _questStat.q3_nazwa, _questStat.q3_opis, _questStat.q3_punkty);
	}
	
	if(ktory==4){
		_questStat.q4=na;
		if(na==1)
			UstawMiejsce(ktory, q4_ico, _questStat.q4_nazwa, _questStat.q4_opis, _questStat.q4_liczba, _questStat.q4_liczba_max, _questStat.q4_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q4_ico, _questStat.q4_nazwa, _questStat.q4_opis, _questStat.q4_punkty);
	}
	if(ktory==5){
		_questStat.q5=na;
		if(na==1)
			UstawMiejsce(ktory, q5_ico, _questStat.q5_nazwa, _questStat.q5_opis, _questStat.q5_liczba, _questStat.q5_liczba_max, _questStat.q5_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q5_ico, _questStat.q5_nazwa, _questStat.q5_opis, _questStat.q5_punkty);
	}
	if(ktory==6){
		_questStat.q6=na;
		if(na==1)
			UstawMiejsce(ktory, q6_ico, _questStat.q6_nazwa, _questStat.q6_opis, _questStat.q6_liczba, _questStat.q6_liczba_max, _questStat.q6_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q6_ico, _questStat.q6_nazwa, _questStat.q6_opis, _questStat.q6_punkty);
	}
	
	
	if(ktory==7){
		_questStat.q7=na;
		if(na==1)
			UstawMiejsce(ktory, q7_ico, _questStat.q7_nazwa, _questStat.q7_opis, _questStat.q7_liczba, _questStat.q7_liczba_max, _questStat.q7_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q7_ico, _questStat.q7_nazwa, _questStat.q7_opis, _questStat.q7_punkty);
	}
	if(ktory==8){
		_questStat.q8=na;
		if(na==1)
			UstawMiejsce(ktory, q8_ico, _questStat.q8_nazwa, _questStat.q8_opis, _questStat.q8_liczba, _questStat.q8_liczba_max, _questStat.q8_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q8_ico, _questStat.q8_nazwa, _questStat.q8_opis, _questStat.q8_punkty);
	}
	if(ktory==9){
		_questStat.q9=na;
		if(na==1)
			UstawMiejsce(ktory, q9_ico, _questStat.q9_nazwa, _questStat.q9_opis, _questStat.q9_liczba, _questStat.q9_liczba_max, _questStat.q9_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q9_ico, _questStat.q9_nazwa, _questStat.q9_opis, _questStat.q9_punkty);
	}
	if(ktory==10){
		_questStat.q10=na;
		if(na==1)
			UstawMiejsce(ktory, q10_ico, _questStat.q10_nazwa, _questStat.q10_opis, _questStat.q10_liczba, _questStat.q10_liczba_max, _questStat.q10_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q10_ico, _questStat.q10_nazwa, _questStat.q10_opis, _questStat.q10_punkty);
	}
	
	
	if(ktory==11){
		_questStat.q11=na;
		if(na==1)
			UstawMiejsce(ktory, q11_ico, _questStat.q11_nazwa, _questStat.q11_opis, _questStat.q11_liczba, _questStat.q11_liczba_max, _questStat.q11_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q11_ico, _questStat.q11_nazwa, _questStat.q11_opis, _questStat.q11_punkty);
	}
	if(ktory==12){
		_questStat.q12=na;
		if(na==1)
			UstawMiejsce(ktory, q12_ico, _questStat.q12_nazwa, _questStat.q12_opis, _questStat.q12_liczba, _questStat.q12_liczba_max, _questStat.q12_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q12_ico, _questStat.q12_nazwa, _questStat.q12_opis, _questStat.q12_punkty);
	}
	if(ktory==13){
		_questStat.q13=na;
		if(na==1)
			UstawMiejsce(ktory, q13_ico, _questStat.q13_nazwa, _questStat.q13_opis, _questStat.q13_liczba, _questStat.q13_liczba_max, _questStat.q13_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q13_ico, _questStat.q13_nazwa, _questStat.q13_opis, _questStat.q13_punkty);
	}
	if(ktory==14){
		_questStat.q14=na;
		if(na==1)
			UstawMiejsce(ktory, q14_ico, _questStat.q14_nazwa, _questStat.q14_opis, _questStat.q14_liczba, _questStat.q14_liczba_max, _questStat.q14_punkty); 
		else if(na==3 )
			UstawMiejsceWykonane(q14_ico, _questStat.q14_nazwa, _questStat.q14_opis, _questStat.q14_punkty);
	}
	if(ktory==15){
		_questStat.q15=na;
		if(na==1)
			UstawMiejsce(ktory, q15_ico, _questStat.q15_nazwa, _questStat.q15_opis, _questStat.q15_liczba, _questStat.q15_liczba_max, _questStat.q15_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q15_ico, _questStat.q15_nazwa, _questStat.q15_opis, _questStat.q15_punkty);
	}
	
	
	if(ktory==16){
		_questStat.q16=na;
		if(na==1)
			UstawMiejsce(ktory, q16_ico, _questStat.q16_nazwa, _questStat.q16_opis, _questStat.q16_liczba, _questStat.q16_liczba_max, _questStat.q16_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q16_ico, _questStat.q16_nazwa, _questStat.q16_opis, _questStat.q16_punkty);
	}
	if(ktory==17){
		_questStat.q17=na;
		if(na==1)
			UstawMiejsce(ktory, q17_ico, _questStat.q17_nazwa, _questStat.q17_opis, _questStat.q17_liczba, _questStat.q17_liczba_max, _questStat.q17_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q17_ico, _questStat.q17_nazwa, _questStat.q17_opis, _questStat.q17_punkty);
	}
	if(ktory==18){
		_questStat.q18=na;
		if(na==1)
			UstawMiejsce(ktory, q18_ico, _questStat.q18_nazwa, _questStat.q18_opis, _questStat.q18_liczba, _questStat.q18_liczba_max, _questStat.q18_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q18_ico, _questStat.q18_nazwa, _questStat.q18_opis, _questStat.q18_punkty);
	}
	if(ktory==19){
		_questStat.q19=na;
		if(na==1)
			UstawMiejsce(ktory, q19_ico, _questStat.q19_nazwa, _questStat.q19_opis, _questStat.q19_liczba, _questStat.q19_liczba_max, _questStat.q19_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q19_ico, _questStat.q19_nazwa, _questStat.q19_opis, _questStat.q19_punkty);
	}
	if(ktory==20){
		_questStat.q20=na;
		if(na==1)
			UstawMiejsce(ktory, q20_ico, _questStat.q20_nazwa, _questStat.q20_opis, _questStat.q20_liczba, _questStat.q20_liczba_max, _questStat.q20_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q20_ico, _questStat.q20_nazwa, _questStat.q20_opis, _questStat.q20_punkty);
	}
	
	
	if(ktory==21){
		_questStat.q21=na;
		if(na==1)
			UstawMiejsce(ktory, q21_ico, _questStat.q21_nazwa, _questStat.q21_opis, _questStat.q21_liczba, _questStat.q21_liczba_max, _questStat.q21_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q21_ico, _questStat.q21_nazwa, _questStat.q21_opis, _questStat.q21_punkty);
	}
	if(ktory==22){
		_questStat.q22=na;
		if(na==1)
			UstawMiejsce(ktory, q22_ico, _questStat.q22_nazwa, _questStat.q22_opis, _questStat.q22_liczba, _questStat.q22_liczba_max, _questStat.q22_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q22_ico, _questStat.q22_nazwa, _questStat.q22_opis, _questStat.q22_punkty);
	}
	if(ktory==23){
		_questStat.q23=na;
		if(na==1)
			UstawMiejsce(ktory, q23_ico, _questStat.q23_nazwa, _questStat.q23_opis, _questStat.q23_liczba, _questStat.q23_liczba_max, _questStat.q23_punkty);
		else if(na==3)
			UstawMiejsceWykonane(q23_ico, _questStat.q23_nazwa, _questStat.q23_opis, _questStat.q23_punkty);
	}
	// Quest 24's count goes through an explicit int cast, as do quests 34 and 38 below; the other
	// blocks pass their count as is.
	if(ktory==24){
		_questStat.q24=na;
		if(na==1)
			UstawMiejsce(ktory, q24_ico, _questStat.q24_nazwa, _questStat.q24_opis, (int)_questStat.q24_liczba, _questStat.q24_liczba_max, _questStat.q24_punkty);
		else if(na==3)
			UstawMiejsceWykonane(q24_ico, _questStat.q24_nazwa, _questStat.q24_opis, _questStat.q24_punkty);
	}
	if(ktory==25){
		_questStat.q25=na;
		if(na==1)
			UstawMiejsce(ktory, q25_ico, _questStat.q25_nazwa, _questStat.q25_opis, _questStat.q25_liczba, _questStat.q25_liczba_max, _questStat.q25_punkty);
		else if(na==3)
			UstawMiejsceWykonane(q25_ico, _questStat.q25_nazwa, _questStat.q25_opis, _questStat.q25_punkty);
	}
	
	
	
	if(ktory==26){
		_questStat.q26=na;
		if(na==1)
			UstawMiejsce(ktory, q26_ico, _questStat.q26_nazwa, _questStat.q26_opis, _questStat.q26_liczba, _questStat.q26_liczba_max, _questStat.q26_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q26_ico, _questStat.q26_nazwa, _questStat.q26_opis, _questStat.q26_punkty);
	}
	if(ktory==27){
		_questStat.q27=na;
		if(na==1)
			UstawMiejsce(ktory, q27_ico, _questStat.q27_nazwa, _questStat.q27_opis, _questStat.q27_liczba, _questStat.q27_liczba_max, _questStat.q27_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q27_ico, _questStat.q27_nazwa, _questStat.q27_opis, _questStat.q27_punkty);
	}
	if(ktory==28){
		_questStat.q28=na;
		if(na==1)
			UstawMiejsce(ktory, q28_ico, _questStat.q28_nazwa, _questStat.q28_opis, _questStat.q28_liczba, _questStat.q28_liczba_max, _questStat.q28_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q28_ico, _questStat.q28_nazwa, _questStat.q28_opis, _questStat.q28_punkty);
	}
	if(ktory==29){
		_questStat.q29=na;
		if(na==1)
			UstawMiejsce(ktory, q29_ico, _questStat.q29_nazwa, _questStat.q29_opis, _questStat.q29_liczba, _questStat.q29_liczba_max, _questStat.q29_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q29_ico, _questStat.q29_nazwa, _questStat.q29_opis, _questStat.q29_punkty);
	}
	if(ktory==30){
		_questStat.q30=na;
		if(na==1)
			UstawMiejsce(ktory, q30_ico, _questStat.q30_nazwa, _questStat.q30_opis, _questStat.q30_liczba, _questStat.q30_liczba_max, _questStat.q30_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q30_ico, _questStat.q30_nazwa, _questStat.q30_opis, _questStat.q30_punkty);
	}
	
	if(ktory==31){
		_questStat.q31=na;
		if(na==1)
			UstawMiejsce(ktory, q31_ico, _questStat.q31_nazwa, _questStat.q31_opis, _questStat.q31_liczba, _questStat.q31_liczba_max, _questStat.q31_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q31_ico, _questStat.q31_nazwa, _questStat.q31_opis, _questStat.q31_punkty);
	}
	if(ktory==32){
		_questStat.q32=na;
		if(na==1)
			UstawMiejsce(ktory, q32_ico, _questStat.q32_nazwa, _questStat.q32_opis, _questStat.q32_liczba, _questStat.q32_liczba_max, _questStat.q32_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q32_ico, _questStat.q32_nazwa, _questStat.q32_opis, _questStat.q32_punkty);
	}
	if(ktory==33){
		_questStat.q33=na;
		if(na==1)
			UstawMiejsce(ktory, q33_ico, _questStat.q33_nazwa, _questStat.q33_opis, _questStat.q33_liczba, _questStat.q33_liczba_max, _questStat.q33_punkty);
		else if(na==3)
			UstawMiejsceWykonane(q33_ico, _questStat.q33_nazwa, _questStat.q33_opis, _questStat.q33_punkty);
	}
	
	
	// Same explicit int cast on the count as quest 24.
	if(ktory==34){
		_questStat.q34=na;
		if(na==1)
			UstawMiejsce(ktory, q34_ico, _questStat.q34_nazwa, _questStat.q34_opis, (int)_questStat.q34_liczba, _questStat.q34_liczba_max, _questStat.q34_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q34_ico, _questStat.q34_nazwa, _questStat.q34_opis, _questStat.q34_punkty);
	}
	if(ktory==35){
		_questStat.q35=na;
		if(na==1)
			UstawMiejsce(ktory, q35_ico, _questStat.q35_nazwa, _questStat.q35_opis, _questStat.q35_liczba, _questStat.q35_liczba_max, _questStat.q35_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q35_ico, _questStat.q35_nazwa, _questStat.q35_opis, _questStat.q35_punkty);
	}
	if(ktory==36){
		_questStat.q36=na;
		if(na==1)
			UstawMiejsce(ktory, q36_ico, _questStat.q36_nazwa, _questStat.q36_opis, _questStat.q36_liczba, _questStat.q36_liczba_max, _questStat.q36_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q36_ico, _questStat.q36_nazwa, _questStat.q36_opis, _questStat.q36_punkty);
	}
	if(ktory==37){
		_questStat.q37=na;
		if(na==1)
			UstawMiejsce(ktory, q37_ico, _questStat.q37_nazwa, _questStat.q37_opis, _questStat.q37_liczba, _questStat.q37_liczba_max, _questStat.q37_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q37_ico, _questStat.q37_nazwa, _questStat.q37_opis, _questStat.q37_punkty);
	}
	// Third block with an explicit int cast on the count.
	if(ktory==38){
		_questStat.q38=na;
		if(na==1)
			UstawMiejsce(ktory, q38_ico, _questStat.q38_nazwa, _questStat.q38_opis, (int)_questStat.q38_liczba, _questStat.q38_liczba_max, _questStat.q38_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q38_ico, _questStat.q38_nazwa, _questStat.q38_opis, _questStat.q38_punkty);
	}
	if(ktory==39){
		_questStat.q39=na;
		if(na==1)
			UstawMiejsce(ktory, q39_ico, _questStat.q39_nazwa, _questStat.q39_opis, _questStat.q39_liczba, _questStat.q39_liczba_max, _questStat.q39_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q39_ico, _questStat.q39_nazwa, _questStat.q39_opis, _questStat.q39_punkty);
	}
	
	
	if(ktory==40){
		_questStat.q40=na;
		if(na==1)
			UstawMiejsce(ktory, q40_ico, _questStat.q40_nazwa, _questStat.q40_opis, _questStat.q40_liczba, _questStat.q40_liczba_max, _questStat.q40_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q40_ico, _questStat.q40_nazwa, _questStat.q40_opis, _questStat.q40_punkty);
	}
	
	if(ktory==41){
		_questStat.q41=na;
		if(na==1)
			UstawMiejsce(ktory, q41_ico, _questStat.q41_nazwa, _questStat.q41_opis, _questStat.q41_liczba, _questStat.q41_liczba_max, _questStat.q41_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q41_ico, _questStat.q41_nazwa, _questStat.q41_opis, _questStat.q41_punkty);
	}
	if(ktory==42){
		_questStat.q42=na;
		if(na==1)
			UstawMiejsce(ktory, q42_ico, _questStat.q42_nazwa, _questStat.q42_opis, _questStat.q42_liczba, _questStat.q42_liczba_max, _questStat.q42_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q42_ico, _questStat.q42_nazwa, _questStat.q42_opis, _questStat.q42_punkty);
	}
	if(ktory==43){
		_questStat.q43=na;
		if(na==1)
			UstawMiejsce(ktory, q43_ico, _questStat.q43_nazwa, _questStat.q43_opis, _questStat.q43_liczba, _questStat.q43_liczba_max, _questStat.q43_punkty);
		else if(na==3)
			UstawMiejsceWykonane(q43_ico, _questStat.q43_nazwa, _questStat.q43_opis, _questStat.q43_punkty);
	}
	if(ktory==44){
		_questStat.q44=na;
		if(na==1)
			UstawMiejsce(ktory, q44_ico, _questStat.q44_nazwa, _questStat.q44_opis, _questStat.q44_liczba, _questStat.q44_liczba_max, _questStat.q44_punkty);
		else if(na==3)
			UstawMiejsceWykonane(q44_ico, _questStat.q44_nazwa, _questStat.q44_opis, _questStat.q44_punkty);
	}
	if(ktory==45){
		_questStat.q45=na;
		if(na==1)
			UstawMiejsce(ktory, q45_ico, _questStat.q45_nazwa, _questStat.q45_opis, _questStat.q45_liczba, _questStat.q45_liczba_max, _questStat.q45_punkty);
		else if(na==3)
			UstawMiejsceWykonane(q45_ico, _questStat.q45_nazwa, _questStat.q45_opis, _questStat.q45_punkty);
	}
	
	
	
	if(ktory==46){
		_questStat.q46=na;
		if(na==1)
			UstawMiejsce(ktory, q46_ico, _questStat.q46_nazwa, _questStat.q46_opis, _questStat.q46_liczba, _questStat.q46_liczba_max, _questStat.q46_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q46_ico, _questStat.q46_nazwa, _questStat.q46_opis, _questStat.q46_punkty);
	}
	if(ktory==47){
		_questStat.q47=na;
		if(na==1)
			UstawMiejsce(ktory, q47_ico, _questStat.q47_nazwa, _questStat.q47_opis, _questStat.q47_liczba, _questStat.q47_liczba_max, _questStat.q47_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q47_ico, _questStat.q47_nazwa, _questStat.q47_opis, _questStat.q47_punkty);
	}
	if(ktory==48){
		_questStat.q48=na;
		if(na==1)
			UstawMiejsce(ktory, q48_ico, _questStat.q48_nazwa, _questStat.q48_opis, _questStat.q48_liczba, _questStat.q48_liczba_max, _questStat.q48_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q48_ico, _questStat.q48_nazwa, _questStat.q48_opis, _questStat.q48_punkty);
	}
	if(ktory==49){
		_questStat.q49=na;
		if(na==1)
			UstawMiejsce(ktory, q49_ico, _questStat.q49_nazwa, _questStat.q49_opis, _questStat.q49_liczba, _questStat.q49_liczba_max, _questStat.q49_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q49_ico, _questStat.q49_nazwa, _questStat.q49_opis, _questStat.q49_punkty);
	}
	// Last quest number handled. WlaczQuesty's loop reaches it only when kolejnosc_q has at least
	// 51 elements, since the loop runs while q is below the length.
	if(ktory==50){
		_questStat.q50=na;
		if(na==1)
			UstawMiejsce(ktory, q50_ico, _questStat.q50_nazwa, _questStat.q50_opis, _questStat.q50_liczba, _questStat.q50_liczba_max, _questStat.q50_punkty); 
		else if(na==3)
			UstawMiejsceWykonane(q50_ico, _questStat.q50_nazwa, _questStat.q50_opis, _questStat.q50_punkty);
	}
}
}
