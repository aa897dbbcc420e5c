/*
 * Adds points to the score display, with a combo path that also updates the combo display and
 * scales the points by 1.5; Start must find both displays by object name first.
 */
using UnityEngine;

[System.Serializable]
public class zwiekszCombo : MonoBehaviour {

	public GUI_combo GUI_Text_combo;
	public GUI_aktualnePunkty Gui_Text_aktualnePunkty;

	public void Start() {
		GUI_Text_combo = GameObject.Find("GUI_Text_combo").GetComponent(typeof(GUI_combo)) as GUI_combo;
		Gui_Text_aktualnePunkty = GameObject.Find("Gui_Text_aktualnePunkty").GetComponent(typeof(GUI_aktualnePunkty)) as GUI_aktualnePunkty;
	}

	public void Update() {
	}

	public void ZwiekszCombo(int ile){
		GUI_Text_combo.UstawCombo();
		// The cast truncates toward zero, so 3 gives 4.5 and adds 4, and -3 adds -4.
		Gui_Text_aktualnePunkty.DodajPunkty((int) (ile * 1.5f));
	}

	public void ZwiekszPunkty(int ile){
		Gui_Text_aktualnePunkty.DodajPunkty(ile);
	}

	public void Main() {
	}
}
