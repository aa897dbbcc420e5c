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
		var y = transform.position;
		
	 	if(GraczRozwoj.dynamit_pkt >= GraczRozwoj.dynamit_bonus2)
		{
		((teren2)GameObject.FindGameObjectWithTag("_teren").GetComponent(typeof(teren2))).StartCoroutine_Auto(((teren2)GameObject.FindGameObjectWithTag("_teren").GetComponent(typeof(teren2))).ZniszczPoziomy(1));
		}
			
		((KameraShake)kamera.GetComponent(typeof(KameraShake))).StartCoroutine_Auto(((KameraShake)kamera.GetComponent(typeof(KameraShake))).Shake(silaTrzesienia, czasTrzesienia));
		
		
     if(GraczRozwoj.dynamit_pkt >= GraczRozwoj.dynamit_bonus3)
     {
	  	Podpal();  
     }

		wZasiegu = Physics.OverlapSphere(y, Gracz1Stat.dynamit_zasieg, maskMoby);
		
		foreach(var uaa in wZasiegu)
		{	
			if(uaa.gameObject.layer == 24)
			{
				uaa.gameObject.rigidbody.AddExplosionForce (400 + Gracz1Stat.dynamit_sila_obrazenia * 3, y - new Vector3(0,-0.1f,0) , 70);
			}			
			else
			{
			float odlegloscr = Vector3.Distance (uaa.transform.position, y); // odleglosc od srodka wybuchu
			float eqr;
			if(odlegloscr < Gracz1Stat.dynamit_zasieg*0.6f)
				eqr = 1;
			else
			eqr = 1 - (odlegloscr - Gracz1Stat.dynamit_zasieg*0.6f) / (Gracz1Stat.dynamit_zasieg - Gracz1Stat.dynamit_zasieg*0.6f);
			if(eqr>0)
			{
				
			if(uaa.tag == "mob")
			{
			  if(uaa)
			  {
			  	var injectabler = (healthBarMoba)uaa.gameObject.GetComponent(typeof(healthBarMoba));
			    injectabler.StartCoroutine_Auto(injectabler.odejmijZycie(Gracz1Stat.dynamit_sila_obrazenia*eqr, "dynamit"));		
	if(dynamit_bonus1
	&& uaa.name != "mob_Spectator1(Clone)"
	&& uaa.name != "mob_Spectator2(Clone)"
	&& uaa.name != "mob_Spectator3(Clone)"
	&& uaa.name != "mob_Odpychacz(Clone)"
	&& uaa.name != "mob_Odpychacz"
	)			
			    uaa.gameObject.rigidbody.AddExplosionForce (Gracz1Stat.dynamit_zasieg*100 - 200, y,Gracz1Stat.dynamit_zasieg*100 , 2);
			  }
			}
			
		else
		{
		 var injectabler2 = (zycieTilesa)(uaa.gameObject.GetComponent(typeof(zycieTilesa)));
   	injectabler2.StartCoroutine_Auto(injectabler2.odejmijZycie(Gracz1Stat.dynamit_sila_obrazenia*eqr, "dynamit"));
   	
		}
	}
	}
		}
		
		Object.Instantiate(explosionPrefab, y + new Vector3(0, 0.2f, 0), Quaternion.identity);
		Object.Destroy(gameObject);
	}
}
