/*
 * Tracks a tile's health. Incoming damage is scaled up and, when health reaches zero, a pickup
 * roll runs and then niszczMnie. niszczMnie reports the kill to the quest script and stats and
 * asks the parent's spawnPoziomu to refill. zniszczony is set before the roll, and
 * SprawdzCzyZniszczony retries destruction every second.
 */
using UnityEngine;
using System.Collections;

public class zycieTilesa : MonoBehaviour {
	
	public float zycie = 20;
	public float zycie_max;
	
	public znajdzki_dzialanie skryptZnajdziek;
	public Vector3 miejsce;
	
	public bool zniszczony;
	
	//dzienne questy
	_quest __quest;
	
	public bool tutek;
	
	/// <summary>
	/// The field initializer runs first, so zycie_max starts at 20.
	/// </summary>
	public zycieTilesa(){
		zycie_max = zycie;
	}
	
	void Start () {
		skryptZnajdziek = (znajdzki_dzialanie)GameObject.Find("Znajdzki").GetComponent(typeof(znajdzki_dzialanie));
		__quest = (_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
		
		zniszczony=false;
		InvokeRepeating("SprawdzCzyZniszczony",1f,1f);
	}
	
	void SprawdzCzyZniszczony(){
		if(zniszczony)
			niszczMnie("blad");
	}
	
	public IEnumerator odejmijZycie (float ile, string nazwa) {
		if(ile>=0){
			// 10 damage with obrazenia_pkt at 25 becomes 10 × 1.25 = 12.5. Negative amounts are
			// ignored.
			ile = ile*(1+GraczRozwoj.obrazenia_pkt*0.01f);
			zycie-=ile;
			
			
			if(zycie<=0 && zniszczony==false)
			{
				// The flag is set before the roll, so a second hit that also reaches zero takes
				// the else branch and does not roll again.
				zniszczony = true;
				yield return skryptZnajdziek.LosujZnajdzke(transform.position);
				niszczMnie(nazwa);
			}else if(zycie<=0){
				niszczMnie(nazwa);
			}
			
			
		}
	}
	
	/// <summary>
	/// Destroy takes effect at the end of the frame, so for a tutek tile the rest of the method
	/// still runs. The name "nienormalny" returns before the stats and the parent refill.
	/// </summary>
	public void niszczMnie(string nazwa){

		if(tutek)
		Destroy (gameObject);	


		
		if(nazwa=="nienormalny") return;
				__quest.q_zabijTilesa(nazwa);
				GraczStats.killedHex++;
		
		((spawnPoziomu)transform.parent.gameObject.GetComponent(typeof(spawnPoziomu))).WylosujHexa("czysc");
		Destroy (gameObject);
	}
	
	/// <summary>
	/// With zycie at 20 and ile = 4, health becomes 20 + 6 = 26, and the maximum is reset to that
	/// value.
	/// </summary>
	public void UstawZycie(int ile){
		zycie = zycie + ile*1.5f;
		zycie_max = zycie;
	}
	
}
