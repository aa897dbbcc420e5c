/*
 * Pulls an experience pickup toward the player and collects it on contact. Start caches the sound,
 * quest and xpBar components and the player transform, then calls Podazaj once per frame. Podazaj
 * moves the pickup only while it is within Gracz1Stat.odlegloscDoswiadczenia and calls Pobierz
 * once it is within zasiegZbierania. Pobierz adds the scaled gain to the shared Gracz1Stat.xp,
 * refreshes the bar, reports to active quests and destroys the pickup, which ends the loop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ballXpScript : MonoBehaviour {
	public float ileDoswiadczeniaZJednego;
	public Transform target ;
	public int rotationSpeed=200;
	public float zasiegZbierania=0.5f;
	public Transform myTransform  ;
	public GameObject xp_hit;
	public AudioClip audio_hitUp;
	private _quest __quest;
	public float szybkoscDoswiadczenia;
	public float szybkoscDoswiadczeniaDodatkowo;
	private tworzDzwiek tworzDzwiekS ;
	public float tworzDzwiekSGlosnosc=1;
	private xpBar podliczenieXp ;
	
	public void Awake (){
		myTransform = transform;
	}

	public IEnumerator  Start (){
		tworzDzwiekS = (tworzDzwiek)GameObject.Find("TworzenieDzwieku").GetComponent(typeof(tworzDzwiek));
		__quest = (_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
		// Speed is the global base plus 0.02 per magnet point plus this pickup's extra; for
		// example, base 2, 10 points and extra 0 give 2.2.
		szybkoscDoswiadczenia = Gracz1Stat.szybkoscDoswiadczenia + GraczRozwoj.magnet_pkt * 0.02f + szybkoscDoswiadczeniaDodatkowo;
		target = GameObject.FindWithTag("Player").transform;
		podliczenieXp = (xpBar)target.GetComponent(typeof(xpBar));
		while(true) {
			Podazaj();
			yield return new WaitForEndOfFrame();
		}
	}

	public  void  Podazaj (){
		if(Gracz1Stat.zyje==false) return;
		if( Vector3.Distance(myTransform.position, target.position) < Gracz1Stat.odlegloscDoswiadczenia  ){
				transform.position = Vector3.MoveTowards(myTransform.position, target.position, szybkoscDoswiadczenia * Time.deltaTime );
				if( Vector3.Distance(myTransform.position, target.position) < zasiegZbierania ){
					Pobierz();
			}
		}
	}
	
	public void  Pobierz (){
		if(_questStat.q4==1) __quest.q4_dodaj();
		tworzDzwiekS.GrajDzwiek(tworzDzwiekSGlosnosc,audio_hitUp,transform.position);
		Instantiate(xp_hit, target.position, target.rotation);
		// The 10% bonus changes the stored field itself before the gain below reads it.
		if(GraczRozwoj.magnet_pkt>=GraczRozwoj.magnet_bonus2) ileDoswiadczeniaZJednego*=1.1f;
		// For example, 10 per pickup, powerup 1 and 20 magnet points give 10 * 1 * 1.2 * 0.8 =
		// 9.6.
		float dodane_doswiadczenie = ileDoswiadczeniaZJednego * Gracz1Stat.powerup_experience *( 1 + GraczRozwoj.magnet_pkt * 0.01f ) * 0.8f;
		Gracz1Stat.xp += dodane_doswiadczenie;
		podliczenieXp.PodliczXp();
		if(_questStat.q38==1) __quest.q38_dodaj(dodane_doswiadczenie);
		
		Destroy(gameObject);
	}


	public void  iloscDoswiadczeniaZjednego ( int ile  ){
		ileDoswiadczeniaZJednego=ile;
	}
}
