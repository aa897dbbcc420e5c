/*
 * Fires the shotgun. Each frame Update advances the shared cooldown timer, clamps it at
 * shotgun_cooldown and marks the gun ready. A left click then fires if shells remain and the
 * player is alive. Strzelaj spends one shell, refreshes the ammo display, spawns the muzzle effect
 * and shotgun_iloscPociskow pellets with random yaw spread, then restarts the cooldown.
 */
using UnityEngine;

[System.Serializable] public class weapon_shotgun1 : MonoBehaviour
{
	public GameObject kula;	
	public GameObject wystrzalPrefab;
	// ammo
	public GameObject AmmoShotgun;
	
    public virtual  void Start ()
	{
	}
			
	// Update is called once per frame
    public virtual  void Update ()
	{		
	
		// Example: cooldown 0.5, timer 0.48 and a frame of 0.03 give 0.51, which is clamped to 0.5
		// and marked ready. A click on that same frame already fires.
		if (!(Gracz1Stat.shotgun_cooldown_timer >= Gracz1Stat.shotgun_cooldown))
		    Gracz1Stat.shotgun_cooldown_timer += Time.deltaTime;
		
		if (Gracz1Stat.shotgun_cooldown_timer >= Gracz1Stat.shotgun_cooldown) {
			Gracz1Stat.shotgun_cooldown_timer = Gracz1Stat.shotgun_cooldown;
			Gracz1Stat.shotgun_cooldown_ready = true;
		}
		
		if (Input.GetMouseButtonDown(0))
		{
		 if(Gracz1Stat.shotgun_iloscStrzalowPozostalo > 0 && Gracz1Stat.shotgun_cooldown_ready && Gracz1Stat.zyje)
			{
				Strzelaj();
			}
		}
		
	}
	
    public virtual  void  Strzelaj (){
		Gracz1Stat.shotgun_iloscStrzalowPozostalo--;
		((weapon_AmmoShotgun)AmmoShotgun.GetComponent(typeof(weapon_AmmoShotgun))).UaktualnijWynik();
		Object.Instantiate(wystrzalPrefab,transform.position,transform.rotation);
		for(var i = 1; i <= Gracz1Stat.shotgun_iloscPociskow; i++)
		{
		var pocisk = (GameObject)Object.Instantiate(kula,transform.position + new Vector3(0, 0.33f, 0),transform.rotation);
		// Each pellet turns by a random yaw within half the spread either side; a spread of 30
		// gives -15 to 15 degrees.
		pocisk.transform.Rotate(0, Random.Range(-(Gracz1Stat.shotgun_katRozproszenia/2), Gracz1Stat.shotgun_katRozproszenia/2), 0);
		}
		Gracz1Stat.shotgun_cooldown_timer = 0;
		Gracz1Stat.shotgun_cooldown_ready = false;
	}
}
