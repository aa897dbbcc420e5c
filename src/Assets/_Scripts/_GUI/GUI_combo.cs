/*
 * Runs the combo counter. Each UstawCombo raises the percentage, enlarges the label and refills
 * the timer. ZmniejszajCombo repeats every 0.05 s from Start, shrinking the font back toward 22,
 * draining the timer and narrowing the comboBG bar. When the timer runs out, or once after the
 * player dies, PodliczPunkty turns the pending points into score through GUI_Punkty and clears
 * GUI_aktualnePunkty.
 */
using UnityEngine;

[System.Serializable]
public class GUI_combo : MonoBehaviour
{
	public float ileSekund;
	public int comboWartosc;
	public float czestotliwoscOdswiezania;
	private GUI_Punkty Gui_Text_Punkty;
	private GUI_aktualnePunkty Gui_Text_PunktyAktualne;

	private _quest _Quest;
	
	public GUIText guiTextOBW;
	public GUITexture comboBG;

	private bool raz;

	public Texture2D WeaponCd;
	public float skladowa1;
	public float aktualna_wysokosc1;
	
	public GUI_combo()
	{
		raz = true;
	}

	// Use this for initialization
	public void Start ()
	{
		czestotliwoscOdswiezania = 0.05f;
		ileSekund = Gracz1Stat.ileSekundCombo;
		
		// Doubling is written back into Gracz1Stat.ileSekundCombo, so every later refill and the
		// bar width also use the longer window.
		if(GraczRozwoj.buffy_pkt >= GraczRozwoj.buffy_bonus2){
			ileSekund = Gracz1Stat.ileSekundCombo = ileSekund * 2;
		}
		
		InvokeRepeating("ZmniejszajCombo", 0.1f, czestotliwoscOdswiezania);
		Gui_Text_Punkty = (GUI_Punkty) GameObject.Find("Gui_Text_Punkty").GetComponent(typeof(GUI_Punkty));
		Gui_Text_PunktyAktualne = (GUI_aktualnePunkty) GameObject.Find("Gui_Text_aktualnePunkty").GetComponent(typeof(GUI_aktualnePunkty));
		
		_Quest = (_quest) GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
		
		Rect inset = comboBG.pixelInset;
		inset.width = 0;
		comboBG.pixelInset = inset;
	}
	
	public void UstawCombo(){
		this.guiText.fontSize = 46;
		guiTextOBW.fontSize = 46;
		
		comboWartosc++;
		
		this.guiText.text = "" + comboWartosc + "%";
		guiTextOBW.text = this.guiText.text;
		ileSekund = Gracz1Stat.ileSekundCombo;
	
		if(_questStat.q13 == 1){
			_Quest.q13_dodaj(comboWartosc);
		}
		if(_questStat.q21 == 1){
			_Quest.q21_dodaj(comboWartosc);
		}
		if(_questStat.q33 == 1){
			_Quest.q33_dodaj(comboWartosc);
		}
	}
	
	public void ZmniejszajCombo(){
		// raz is cleared after the first pass, so the death settlement runs once even though this
		// keeps ticking after death.
		if(Gracz1Stat.zyje==false && raz==true){
			PodliczPunkty();
			raz=false;
		}
	
		if(this.guiText.fontSize>22){
			this.guiText.fontSize = this.guiText.fontSize - 4;
			guiTextOBW.fontSize = guiTextOBW.fontSize - 4;
		}
	
		if(ileSekund <=0 && Gracz1Stat.zyje==true){
			ileSekund = Gracz1Stat.ileSekundCombo;
			PodliczPunkty();
		}
		else if(comboWartosc>0){
			ileSekund = ileSekund - czestotliwoscOdswiezania;
			// The width is proportional to the time left: with a 2 s window and 0.5 s left, 168 /
			// (2 / 0.5) = 42 pixels.
			float width = 168 / (Gracz1Stat.ileSekundCombo / ileSekund);
			Rect inset = comboBG.pixelInset;
			inset.width = width;
			comboBG.pixelInset = inset;
		}
	}
		
	public int PodliczPunkty(){
		if(comboWartosc>GraczStats.combo)
			GraczStats.combo = comboWartosc;
	
		// With 200 pending points at combo 10 and buffy_pkt 0, this gives 200 + round(10 * 200 *
		// 0.01) = 220 points.
		int p = (int)((Gracz1Stat.punktyAktualne + Mathf.Round(comboWartosc * Gracz1Stat.punktyAktualne * 0.01f)) * (1 + GraczRozwoj.buffy_pkt * 0.01f));
		Gui_Text_Punkty.Podlicz(p);

		Gracz1Stat.punktyAktualne = 0;
		Gui_Text_PunktyAktualne.DodajPunkty(0);

		comboWartosc = 0;
		
		this.guiText.text = "";
		guiTextOBW.text = this.guiText.text;
		return 1;
	}
}
