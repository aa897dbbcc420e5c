/*
 * Fills this text and its opisOBW copy with the best-run records from GraczStats, one per line,
 * after a 0.1 second wait.
 */
using UnityEngine;
using System.Collections;

public class GUI_score_best : MonoBehaviour {
	
	public int min;
	public int sec;
	
	public Color32 kolor;
	
	public GUIText opisOBW;
	
	public void Start () {
		guiText.material.color = kolor;
	}

	public IEnumerator Uaktualnij () {
		yield return new WaitForSeconds (0.1f );
		min = (int)Mathf.Floor(GraczStats.time_best / 60);
		// Splits seconds into minutes and remainder, e.g. 125.6 gives 2m 6s.
		sec = Mathf.RoundToInt (GraczStats.time_best % 60);
		
		guiText.text =  GraczStats.highScore_best + "\n" + GraczStats.killed_best + "\n"+ GraczStats.killedHex_best + "\n" + GraczStats.combo_best + "\n"+ min + "m " + sec + "s" + "\n" + GraczStats.hexLayer_best + "\n" + GraczStats.fale_best;

		opisOBW.text = guiText.text;
	}
}
