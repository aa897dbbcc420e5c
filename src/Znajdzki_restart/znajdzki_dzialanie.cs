/*
 * Picks pickups at random from ZnajdzkiLista. The Start coroutine loops forever: it waits 5
 * seconds when bos is 1 and 120 seconds otherwise, then hands a random prefab to
 * losujCosNaTerenie.Losuj. LosujZnajdzke rolls the drop chance and re-rolls to avoid repeats. It
 * returns 0 when it spawns a pickup at the given position and 1 when nothing drops.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class znajdzki_dzialanie : MonoBehaviour
{
	public List<GameObject> ZnajdzkiLista;
	
	public float czasLvl;
	public float czasMiedzyLvl;
	public string ostatniaZnajdzka;
	
	public losujCosNaTerenie terenLosuj;
	
	public GameObject teren;
	
	public znajdzki_dzialanie(){
		czasLvl = 1;
		czasMiedzyLvl = 1;
	}
	
	IEnumerator Start ()
	{
		
		teren = GameObject.FindGameObjectWithTag("_teren");
		terenLosuj = (losujCosNaTerenie) teren.GetComponent(typeof(losujCosNaTerenie));
		
		while(true)
		{
			var ileCzekac = 0;
			if(Gracz1Stat.bos == 1) ileCzekac=5; else ileCzekac=120;
			yield return new WaitForSeconds (ileCzekac);
			terenLosuj.Losuj(LosujZn(),1);
		}
	}

	void Update ()
	{

	}
	
	
	
	public int LosujZnajdzke (Vector3 miejsce)
	{
		var szansa = Random.Range (0, 100);
		// szansa is 0..99, so a chance value of 30 spawns on rolls 0 to 29, which is 30%.
		if (Gracz1Stat.Znajdzki_SzansaNaWypadniecie > szansa)
		{
			var ZnajdzkaPref = LosujZn();
			
			//nie chce pobierac jedno po drugim, ani tez dwa razy z rzedu
			
			System.Predicate<GameObject> nieTeraz = z => z.name == "powerup_InstantLevel" && czasLvl > GraczStats.time || ostatniaZnajdzka == z.name;
			// The last pickup is skipped, and so is powerup_InstantLevel while its cooldown lasts.
			// If every entry is excluded, TrueForAll ends the loop and the excluded pick is kept.
			while(nieTeraz(ZnajdzkaPref) && !ZnajdzkiLista.TrueForAll(nieTeraz))
				ZnajdzkaPref = LosujZn();
			
			// At time 50 with czasMiedzyLvl at 1, powerup_InstantLevel is blocked until time 51.
			if(ZnajdzkaPref.name == "powerup_InstantLevel") czasLvl = GraczStats.time + czasMiedzyLvl;
			
			
			ostatniaZnajdzka = ZnajdzkaPref.name;
			var Znajdzka = (GameObject)Instantiate (ZnajdzkaPref, miejsce, Quaternion.identity);
			
			Znajdzka.SetActiveRecursively(true);
		}
		else
		{
			return (1);
		}
		
		return(0);
	}
	
	
	public GameObject LosujZn()
	{
		// An empty list throws here.
		return ZnajdzkiLista[Random.Range(0, ZnajdzkiLista.Count)];
									
	}

}
