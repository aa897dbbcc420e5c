/*
 * Drives a button that calls the next wave early. Start dims it through Nieaktywny, then lowers
 * czasPrzerwy by one each second, and Aktywny relights it with a pulsing alpha once the cooldown
 * hits zero. A click or either Shift key calls Aktywuj, which resets the five-second cooldown,
 * triggers KolejnaFala on fala's fale1 component, notifies _quest and dims the button again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUI_nextWaveBtn : MonoBehaviour
{
	public bool aktywny = false;
	public bool klikalny = false;
	public float czasPrzerwy = 5.0f;
	private _quest _Quest;
	public float fade = 1;	
	public Color kolorBlysku;
    public GameObject fala;

	public void LateUpdate(){
		if(Input.GetKeyDown(KeyCode.LeftShift) || Input.GetKeyDown(KeyCode.RightShift))
			Aktywuj();
	}
	
	// Use this for initialization
	public IEnumerator Start (){
		aktywny = true;
		StartCoroutine(Nieaktywny());
		
		_Quest = (_quest) GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
		
		while(true){
			if(czasPrzerwy>0){
				czasPrzerwy -= 1;
			}else{
				czasPrzerwy = 0;
			}
			
			yield return new WaitForSeconds(1);	
		}
	}
	
	public IEnumerator Nieaktywny(){
		if(aktywny == true){
			klikalny = false;
			aktywny = false;
			// aktywny was just cleared, so Blyskaj only applies kolorBlysku and returns; the alpha
			// then settles at 0.05.
			yield return StartCoroutine(Blyskaj());
			Color c = this.guiTexture.color;
			c.a = 0.05f;
			this.guiTexture.color = c;
		}
	}
	
	public void Aktywny(){
		if(aktywny == false && czasPrzerwy==0){
			aktywny = true;
			StartCoroutine(Blyskaj());
			klikalny = true;
		}
	}
	
	public IEnumerator Blyskaj(){
		this.guiTexture.color = kolorBlysku;
		
		while(aktywny == true){
			fade = 0.3f + Mathf.PingPong(Time.time * 0.7f, 0.2f);
			Color c = this.guiTexture.color;
			c.a = fade;
			this.guiTexture.color = c;
			
			yield return new WaitForEndOfFrame();
		}
	}
	
	public void OnMouseDown(){
		Gracz1Stat.goNieRzucaj = true;
		Aktywuj();
	}	
	
	public void Aktywuj(){
		if(aktywny == true && Gracz1Stat.zyje==true){
			czasPrzerwy = 5.0f;
			((fale1) fala.GetComponent(typeof(fale1))).KolejnaFala();
            if(Gracz1Stat.zyje==true) _Quest.q_nextWave();
			StartCoroutine(Nieaktywny());
		}
	}
}
