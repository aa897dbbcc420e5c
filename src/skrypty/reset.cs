/*
 * Watches an object for falling too far below the camera. Starting one second after Start and then
 * once per second, Sprawdz tests whether the camera is more than 28 units higher than the object.
 * Hex fragments on layer 24 are then destroyed. Any other object is moved 3 units above a random
 * hex from the current level and pays a penalty: the player loses a quarter of max life, and other
 * objects lose 10% of max health while the landing hex loses the object's health.
 */
using UnityEngine;

[System.Serializable] public class reset : MonoBehaviour
{
	public Vector3 pozycja;
	public Camera kamera;
	public GameObject teren;
	public AudioClip audio_res;
	private _quest __quest;	
	public bool fragment_hex;
	public GameObject aktualnyPoziom;	

    public virtual  void Start ()
	{
		kamera = GameObject.FindWithTag( "MainCamera" ).camera;
		// Layer 24 objects skip the lookups below, so __quest, teren and pozycja stay unset for
		// them; their only outcome in Sprawdz is destruction.
		if(gameObject.layer == 24)
			fragment_hex = true;
		else
		{
		__quest = ((_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest)));
		teren = GameObject.FindWithTag(( "_teren" )).gameObject;
		pozycja = transform.position;
		}
		InvokeRepeating("Sprawdz", 1, 1);
        
	}
	
    public virtual  void Sprawdz ()
	{
		// Example: camera at y 40 and object at y 10 gives 40 > 38, so the object counts as
		// fallen.
		if(kamera.transform.position.y > transform.position.y + 28)
		{
			if(fragment_hex)
				Destroy(gameObject);
			else
			{
		aktualnyPoziom = ((spawn1)teren.GetComponent(typeof(spawn1))).listaPoziomow[0];
		// A destroyed first level converts to false, so the second entry of listaPoziomow is used.
		if(!aktualnyPoziom)
			aktualnyPoziom = ((spawn1)teren.GetComponent(typeof(spawn1))).listaPoziomow[1];
		var wylosowanyHex = (Transform)(((spawnPoziomu)aktualnyPoziom.GetComponent(typeof(spawnPoziomu))).WylosujHexa("go"));
		transform.position = wylosowanyHex.position + new Vector3(0, 3, 0);
		
		if(gameObject.name == "tesla tower(Clone)")
			return;
			// rezygnuje z radzenia sobie z nieistniejacymi obiektami
			// doprowadzilo to do drobnego bledu przy zburzeniu wiezy tesli.
		if(gameObject.tag == "Player"){
				// Penalty example: zycie_maxIlosc 100 gives Mathf.Round(25) = 25 life removed.
				__quest.q_spadnij();			
			audio.PlayOneShot(audio_res);
			((healthBarPijaki)GetComponent(typeof(healthBarPijaki))).odejmijZycie(Mathf.Round(Gracz1Stat.zycie_maxIlosc * 0.25f));
		}
		else
		{
			((healthBarMoba)gameObject.GetComponent(typeof(healthBarMoba))).StartCoroutine_Auto(((healthBarMoba)gameObject.GetComponent(typeof(healthBarMoba))).odejmijZycie(((healthBarMoba)GetComponent(typeof(healthBarMoba))).health_max * 0.1f,"blad"));
			((zycieTilesa)wylosowanyHex.GetComponent(typeof(zycieTilesa))).StartCoroutine_Auto(((zycieTilesa)wylosowanyHex.GetComponent(typeof(zycieTilesa))).odejmijZycie(((healthBarMoba)GetComponent(typeof(healthBarMoba))).health,"narodziny"));
		}
		
			}
		}
	}
}
