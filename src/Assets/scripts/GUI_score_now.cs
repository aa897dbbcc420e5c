/*
 * Fills the end-of-game score screen. It waits for a score tally step to finish, then writes each
 * of the player's stats into its main text and into the matching OBW text. Next it compares each
 * stat with its best value. Each stat that beats its best updates the shared GraczStats record,
 * gets tinted, starts a bounce coroutine and is saved to PlayerPrefs. Finally the best-scores
 * display is told to refresh.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_score_now : MonoBehaviour {
	
		public GameObject GUI_Text_combo;
	
		public GameObject GUI_score_bestGO;
	
		public GUIText opisOBW;
	
		public GUIText tekstKilled;
	
		public GUIText tekstKilledHex;
	
		public GUIText tekstCombo;
	
		public GUIText tekstTime;
	
		public GUIText tekstHexLayer;
	
		public GUIText tekstFale;
	
		public GUIText tekstKilledOBW;
	
		public GUIText tekstKilledHexOBW;
	
		public GUIText tekstComboOBW;
	
		public GUIText tekstTimeOBW;
	
		public GUIText tekstHexLayerOBW;
	
		public GUIText tekstFaleOBW;
	
		public int min;
	
		public int sec;
	
		public Color32 kolor;
	
		public virtual void  Awake (){
	  // WczytajHeightScore runs before the coroutine starts, so its work is done before Uaktualnij
	  // reads GraczStats.
	  _zapis.WczytajHeightScore();    
	  StartCoroutine(Uaktualnij());
	}
	
		public virtual IEnumerator  Uaktualnij (){
	        // Yielding PodliczPunkty makes this coroutine wait on it, so every stat below is read
	        // only after that step.
	        yield return GUI_Text_combo.GetComponent<GUI_combo>().PodliczPunkty();
	        
	        // Splits the time into whole minutes and remaining seconds; for example 125 gives min
	        // 2 and sec 5, shown as "2m 5s".
	        min = (int)Mathf.Floor(GraczStats.time / 60);
	        sec = Mathf.RoundToInt(GraczStats.time % 60);
	        
	        // Each value goes to its main text and is then copied to the matching OBW text, so the
	        // pair shows the same string.
	        guiText.text = GraczStats.highScore + ""; opisOBW.text = guiText.text;
	        tekstKilled.text = GraczStats.killed + ""; tekstKilledOBW.text = tekstKilled.text;
	        tekstKilledHex.text = GraczStats.killedHex + ""; tekstKilledHexOBW.text = tekstKilledHex.text;
	        tekstCombo.text = GraczStats.combo + ""; tekstComboOBW.text = tekstCombo.text;
	        
	        tekstTime.text = min + "m " + sec  + "s" + ""; tekstTimeOBW.text = tekstTime.text;
	        
	        tekstHexLayer.text = GraczStats.hexLayer  + ""; tekstHexLayerOBW.text = tekstHexLayer.text;
	        
	        tekstFale.text = GraczStats.fale + ""; tekstFaleOBW.text = tekstFale.text;
	  

	    // The strict greater-than means a tie with the record leaves it unchanged, untinted and
	    // unsaved. Each block below repeats the same four steps for one stat: store the new best,
	    // tint the text with kolor, start Skacz on that text's podskakuj, and save the value under
	    // a key named after the stat.
	    if (GraczStats.highScore > GraczStats.highScore_best)
	    {
	        GraczStats.highScore_best = GraczStats.highScore;
	        guiText.material.color = kolor;
	        GetComponent<podskakuj>().StartCoroutine(GetComponent<podskakuj>().Skacz());
	        PlayerPrefs.SetInt("highScore_best",GraczStats.highScore_best);
	    }
	    if (GraczStats.killed > GraczStats.killed_best)
	    {
	        GraczStats.killed_best = GraczStats.killed;
	        tekstKilled.material.color = kolor;
	        tekstKilled.GetComponent<podskakuj>().StartCoroutine(tekstKilled.GetComponent<podskakuj>().Skacz());
	        PlayerPrefs.SetInt("killed_best",GraczStats.killed_best);
	    }
	    if (GraczStats.killedHex > GraczStats.killedHex_best)
	    {
	        GraczStats.killedHex_best = GraczStats.killedHex;
	        tekstKilledHex.material.color = kolor;
	        tekstKilledHex.GetComponent<podskakuj>().StartCoroutine(tekstKilledHex.GetComponent<podskakuj>().Skacz());
	        PlayerPrefs.SetInt("killedHex_best",GraczStats.killedHex_best);
	    }
	    if (GraczStats.combo > GraczStats.combo_best)
	    {
	        GraczStats.combo_best = GraczStats.combo;
	        tekstCombo.material.color = kolor;
	        tekstCombo.GetComponent<podskakuj>().StartCoroutine(tekstCombo.GetComponent<podskakuj>().Skacz());
	        PlayerPrefs.SetInt("combo_best",GraczStats.combo_best);
	    }
	    if (GraczStats.time > GraczStats.time_best)
	    {
	        GraczStats.time_best = GraczStats.time;
	        tekstTime.material.color = kolor;
	        tekstTime.GetComponent<podskakuj>().StartCoroutine(tekstTime.GetComponent<podskakuj>().Skacz());
	        PlayerPrefs.SetInt("time_best",GraczStats.time_best);
	    }
	    if (GraczStats.hexLayer > GraczStats.hexLayer_best)
	    {
	        GraczStats.hexLayer_best = GraczStats.hexLayer;
	        tekstHexLayer.material.color = kolor;
	        tekstHexLayer.GetComponent<podskakuj>().StartCoroutine(tekstHexLayer.GetComponent<podskakuj>().Skacz());
	        PlayerPrefs.SetInt("hexLayer_best",GraczStats.hexLayer_best);
	    }
	    if (GraczStats.fale > GraczStats.fale_best)
	    {
	        GraczStats.fale_best = GraczStats.fale;
	        tekstFale.material.color = kolor;
	        tekstFale.GetComponent<podskakuj>().StartCoroutine(tekstFale.GetComponent<podskakuj>().Skacz());
	        PlayerPrefs.SetInt("fale_best",GraczStats.fale_best);
	    }
	    
	    // This is started only after all bests are updated, so GUI_score_best sees the new
	    // records.
	    GUI_score_bestGO.GetComponent<GUI_score_best>().StartCoroutine(GUI_score_bestGO.GetComponent<GUI_score_best>().Uaktualnij());
	    
	}
	
		/// <summary>
		/// Shrinks both texts together from size 67 by 4 per step until the size is no longer above
		/// 35, which takes eight steps. The pause between steps is picked once per call, between
		/// 0.03 and 0.06 seconds.
		/// </summary>
		public virtual IEnumerator  Powiekszaj ( GUIText font ,   GUIText fontOBW  ){
	    font.fontSize = 67;fontOBW.fontSize = 67;
	    float szybkosc = Random.Range(0.03f,0.06f);
	    
	    while (font.fontSize > 35){
	        font.fontSize -= 4;
	        fontOBW.fontSize -= 4;
	        yield return new WaitForSeconds(szybkosc);
	        }
	}
}
