/*
 * Every czestotliwosc seconds, optionally adds ileDoswiadczenia to Gracz1Stat.xp and ilePkt to
 * GraczRozwoj.pozostale_pkt, then refreshes skryptXp, repeating for the object's lifetime.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class dostawajDoswiadczenie : MonoBehaviour {
	public bool DodajDoswiadczenie=true;
	public int ileDoswiadczenia=1000;
	public int  czestotliwosc=1;
	
	public bool Dodaj100pkt=false;
	public int ilePkt=100;
	
	public xpBar skryptXp;
	
	public IEnumerator  Start (){
		while(true){
			if(DodajDoswiadczenie){
				Gracz1Stat.xp+=ileDoswiadczenia;
			}
			if(Dodaj100pkt){
				GraczRozwoj.pozostale_pkt+=ilePkt;
			}
			skryptXp.PodliczXp();	
			yield return new WaitForSeconds (czestotliwosc);
		}
	}

}
