/*
 * Places the three bonus markers of a stat bar from the upgrade thresholds. In Start, the bar's
 * GameObject name selects one stat: bar_ps_live is zycie, bar_ps_accuracy is obrazenia,
 * bar_ps_agility is zrecznosc, bar_ps_magnet is magnet, bar_ps_luck is buffy, bar_ps_bomb is
 * bomby, bar_ps_shotgun is shotgun, bar_ps_tesla is tesla and bar_ps_dynamite is dynamit. That
 * stat's bonus1, bonus2 and bonus3 values go to DodajX on the matching marker's rozmiescDoEkranu
 * component. If the name matches none of these, the markers are left as they are. Placement
 * happens only once, so later changes to the thresholds do not move the markers.
 */
using UnityEngine;


[System.Serializable]
public class rozmiescBonusy : MonoBehaviour {
	
	
	/// <summary>
	/// Each marker needs a rozmiescDoEkranu component, because Start calls DodajX on it directly.
	/// </summary>
	public Transform bonus1;
	public Transform bonus2;
	public Transform bonus3;
	
	
	// Use this for initialization
	public virtual void  Start (){
			
			// ŻYCIE
			if(this.gameObject.name == "bar_ps_live"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.zycie_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.zycie_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.zycie_bonus3);
			}
			
			// OBRAZENIA
			if(this.gameObject.name == "bar_ps_accuracy"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.obrazenia_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.obrazenia_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.obrazenia_bonus3);
			}
			
			// ZRĘCZNOSC
			if(this.gameObject.name == "bar_ps_agility"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.zrecznosc_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.zrecznosc_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.zrecznosc_bonus3);
			}
			
			// MAGNESS
			if(this.gameObject.name == "bar_ps_magnet"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.magnet_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.magnet_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.magnet_bonus3);
			}
			
			// BUFFY
			if(this.gameObject.name == "bar_ps_luck"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.buffy_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.buffy_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.buffy_bonus3);
			}
			
			// BOMBY
			if(this.gameObject.name == "bar_ps_bomb"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.bomby_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.bomby_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.bomby_bonus3);
			}
			
			// SHOTGUN
			if(this.gameObject.name == "bar_ps_shotgun"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.shotgun_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.shotgun_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.shotgun_bonus3);
			}
			
			// TESLA
			if(this.gameObject.name == "bar_ps_tesla"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.tesla_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.tesla_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.tesla_bonus3);
			}
			
			// DYNAMIT
			if(this.gameObject.name == "bar_ps_dynamite"){
				((rozmiescDoEkranu) bonus1.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.dynamit_bonus1);
				((rozmiescDoEkranu) bonus2.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.dynamit_bonus2);
				((rozmiescDoEkranu) bonus3.GetComponent(typeof(rozmiescDoEkranu))).DodajX(GraczRozwoj.dynamit_bonus3);
			}
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}
}
