using UnityEngine;

public class weaponChangeClick : MonoBehaviour {
	
	public int bron;

	void Start () {
	
	}
	
	void Update () {
	
	}
	
	//Funkcja  do kilkania w guziki na gui
	void OnMouseDown(){
		// Set first so this click does not also throw; zmiana is raised only when the weapon
		// really changes.
		Gracz1Stat.goNieRzucaj = true;
		if(weaponChange.aktywnaBron != bron){
			weaponChange.aktywnaBron = bron;
			weaponChange.zmiana = true;
		}
	}
}
