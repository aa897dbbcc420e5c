/*
 * Clicking this object sets the player's level to lvl, gives every development stat lvl*2 points,
 * saves that development and loads the "Rozwoj" scene.
 */
using UnityEngine;

public class dajLvl : MonoBehaviour
{
	public int lvl;

	void Start ()
	{
		this.guiText.material.color = Color.red;
	}

	void Update ()
	{

	}

	void OnMouseDown()
	{
		Gracz1Stat.lvl = this.lvl;

		// Each pool is twice the chosen level; for example, lvl 5 gives 10 points.
		GraczRozwoj.zycie_pkt = lvl * 2;
		GraczRozwoj.obrazenia_pkt = lvl * 2;
		GraczRozwoj.zrecznosc_pkt = lvl * 2;

		GraczRozwoj.magnet_pkt = lvl * 2;
		GraczRozwoj.buffy_pkt = lvl * 2;

		GraczRozwoj.bomby_pkt = lvl * 2;
		GraczRozwoj.shotgun_pkt = lvl * 2;
		GraczRozwoj.tesla_pkt = lvl * 2;
		GraczRozwoj.dynamit_pkt = lvl * 2;

		_zapis.ZapiszRozwoj ();

		Application.LoadLevel ("Rozwoj");
	}
}
