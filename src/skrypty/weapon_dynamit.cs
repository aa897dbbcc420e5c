/*
 * Handles a placed stick of dynamite that explodes after a delay. Awake starts Postaw, which waits
 * dynamit_cooldown seconds and calls Strzelaj. Strzelaj uses the sound and camera references
 * cached in Start. Upgrade points in GraczRozwoj unlock three extras: a push on mobs, destruction
 * of terrain levels and a call to the igniter. The blast sweeps a sphere of radius dynamit_zasieg:
 * layer 24 objects are pushed, and everything else takes damage at full strength out to 60% of the
 * radius, falling linearly to zero at the edge. The dynamite then spawns its explosion and
 * destroys itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable] public class weapon_dynamit : MonoBehaviour
{
	public GameObject explosionPrefab;
	public Vector3 pozycja;
	public Camera kamera;
	public float radius=500f;
	public float power=300f;
	public float silaTrzesienia;
	public float czasTrzesienia;
	public LayerMask maskMoby;
	public Collider[] wZasiegu;
	public bool dynamit_bonus1;
	public GameObject podpalaczkaGO;
	public gui_dynamitOdliczanie tekstDynamitu;
	public tworzDzwiek tworzDzwiekS;
	public float tworzDzwiekSGlosnosc=1f;
	public AudioClip wybuchDynamitu;

    public virtual  void Start ()
	{
		tworzDzwiekS = (tworzDzwiek)GameObject.Find("TworzenieDzwieku").GetComponent(typeof(tworzDzwiek));
		tekstDynamitu = ((gui_dynamitOdliczanie)gameObject.GetComponentInChildren(typeof(gui_dynamitOdliczanie)));
		kamera = GameObject.FindWithTag( "MainCamera" ).camera;
		podpalaczkaGO = GameObject.Find("Podpalaczka");
		// Shake strength, shake time and the mask are fixed here, overriding any inspector values.
		silaTrzesienia = 0.5f;
		czasTrzesienia = 0.6f;
		maskMoby = 16787712;
		if(GraczRozwoj.dynamit_pkt >= GraczRozwoj.dynamit_bonus1)
			dynamit_bonus1 = true;
		else dynamit_bonus1 = false;
	}
	
    public virtual  void Awake ()
	{
		StartCoroutine_Auto(Postaw());
	}
	
    public virtual IEnumerator  Postaw ()
	{
	   yield return new WaitForSeconds(Gracz1Stat.dynamit_cooldown);
	
	   Strzelaj();
	}
	
    public virtual  void Update ()
	{
	}
	
    public virtual  void Podpal ()
	{
		((podpalaczka)podpalaczkaGO.GetComponent(typeof(podpalaczka))).StartCoroutine_Auto(((podpalaczka)podpalaczkaGO.GetComponent(typeof(podpalaczka))).PodpalDynamit());
	}
	
    public virtual  void Strzelaj ()
	{
		tworzDzwiekS.GrajDzwiek(tworzDzwiekSGlosnosc,wybuchDynamitu,transform.position);
		var miejsce = transform.position;
		
	 	if(GraczRozwoj.dynamit_pkt >= GraczRozwoj.dynamit_bonus2)
		{
		((teren2)GameObject.FindGameObjectWithTag("_teren").GetComponent(typeof(teren2))).StartCoroutine_Auto(((teren2)GameObject.FindGameObjectWithTag("_teren").GetComponent(typeof(teren2))).ZniszczPoziomy(1));
		}
			
		((KameraShake)kamera.GetComponent(typeof(KameraShake))).StartCoroutine_Auto(((KameraShake)kamera.GetComponent(typeof(KameraShake))).Shake(silaTrzesienia, czasTrzesienia));
		
		
     if(GraczRozwoj.dynamit_pkt >= GraczRozwoj.dynamit_bonus3)
     {
	  	Podpal();  
     }

		// Only colliders in maskMoby within dynamit_zasieg of the dynamite are considered.
		wZasiegu = Physics.OverlapSphere(miejsce, Gracz1Stat.dynamit_zasieg, maskMoby);
		
		foreach(var trafiony in wZasiegu)
		{	
			if(trafiony.gameObject.layer == 24)
			{
				// The push origin is 0.1 above the blast point, because subtracting a negative y
				// raises it.
				trafiony.gameObject.rigidbody.AddExplosionForce (400 + Gracz1Stat.dynamit_sila_obrazenia * 3, miejsce - new Vector3(0,-0.1f,0) , 70);
			}			
			else
			{
			// Distance uses the object's pivot rather than its collider, so a collider touching
			// the sphere can still lie beyond the radius.
			float odleglosc = Vector3.Distance (trafiony.transform.position, miejsce); // odleglosc od srodka wybuchu
			float mnoznikObrazen;
			// Falloff example with radius 10: distance 4 gives 1, distance 8 gives 1 - (8-6)/4 =
			// 0.5, and distance 10 gives 0.
			if(odleglosc < Gracz1Stat.dynamit_zasieg*0.6f)
				mnoznikObrazen = 1;
			else
			mnoznikObrazen = 1 - (odleglosc - Gracz1Stat.dynamit_zasieg*0.6f) / (Gracz1Stat.dynamit_zasieg - Gracz1Stat.dynamit_zasieg*0.6f);
			// A multiplier of zero or less, from a pivot at or past the edge, causes no damage or
			// push.
			if(mnoznikObrazen>0)
			{
				
			if(trafiony.tag == "mob")
			{
			  if(trafiony)
			  {
			  	var zycieMoba = (healthBarMoba)trafiony.gameObject.GetComponent(typeof(healthBarMoba));
			    zycieMoba.StartCoroutine_Auto(zycieMoba.odejmijZycie(Gracz1Stat.dynamit_sila_obrazenia*mnoznikObrazen, "dynamit"));		
	// With bonus1, the named spectator and pusher mobs take damage but are not pushed. For radius
	// 5 the push uses force 300, explosion radius 500 and upward modifier 2.
	if(dynamit_bonus1
	&& trafiony.name != "mob_Spectator1(Clone)"
	&& trafiony.name != "mob_Spectator2(Clone)"
	&& trafiony.name != "mob_Spectator3(Clone)"
	&& trafiony.name != "mob_Odpychacz(Clone)"
	&& trafiony.name != "mob_Odpychacz"
	)			
			    trafiony.gameObject.rigidbody.AddExplosionForce (Gracz1Stat.dynamit_zasieg*100 - 200, miejsce,Gracz1Stat.dynamit_zasieg*100 , 2);
			  }
			}
			
		else
		{
		 // Anything in range that is neither layer 24 nor tagged mob is treated as a tile carrying
		 // zycieTilesa.
		 var zycieTilesaSkrypt = (zycieTilesa)(trafiony.gameObject.GetComponent(typeof(zycieTilesa)));
   	zycieTilesaSkrypt.StartCoroutine_Auto(zycieTilesaSkrypt.odejmijZycie(Gracz1Stat.dynamit_sila_obrazenia*mnoznikObrazen, "dynamit"));
   	
		}
	}
	}
		}
		
		Object.Instantiate(explosionPrefab, miejsce + new Vector3(0, 0.2f, 0), Quaternion.identity);
		Object.Destroy(gameObject);
	}
}
