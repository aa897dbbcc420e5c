/*
 * Places a tesla tower where the mouse ray meets the layers in maska. Each frame Update moves the
 * cel marker to that point. On Fire1 it calls Strzelaj if the shared Gracz1Stat counters allow,
 * and otherwise plays the empty sound. Strzelaj spawns a short-lived target marker and the tower
 * above the point, raises the on-map count, starts Laduj on GUI_teslaAmmo's weapon_TeslaCzas, and
 * sets tesla_laduje, which blocks further throws.
 */
using UnityEngine;

[System.Serializable]
public class weapon_teslaInstant : MonoBehaviour{
	public GameObject wieza;
	public GameObject wiezaCelPrefab;
	public AudioClip audio_rzut;
	public AudioSource audio_rzutTesliAS;
	public AudioClip audio_pusty;
	public AudioSource audio_pustyAS;
	public GUITexture ikonaTesla;
	public GameObject celownik;
	public GameObject cel;
	public Camera kamera;
	public Vector3 p;
	public Vector3 pozycja;
	public GameObject GUI_teslaAmmo;
	public LayerMask maska = 26880; 
	
	public virtual void Start () {
		kamera = GameObject.FindWithTag("MainCamera").camera;
		Gracz1Stat.tesla_laduje = false;
	}
	
	public virtual void Update () {
		// While timeScale is 0 (paused), there is no aiming and no firing.
		if((Time.timeScale) == 0)
		{
			return;
		}
		p = GetPlacementPoint(Input.mousePosition.x,Input.mousePosition.y);
		// GetPlacementPoint returns (666, 666, 666) when nothing is hit, and the marker then stays
		// where it was.
		if((p) == (new Vector3(666, 666, 666))){
			return;
		}
		cel.transform.position = p;
		Vector3 pozycjaCelu = cel.transform.position;
		pozycjaCelu.y += 0.1f;
		cel.transform.position = pozycjaCelu;
		if(((((Input.GetButtonDown("Fire1")) && ((Gracz1Stat.tesla_iloscNaMapie) < (Gracz1Stat.tesla_iloscNaMapieMax))) && (Gracz1Stat.zyje)) && (!(Gracz1Stat.tesla_laduje))))
		{
			// A set goNieRzucaj flag swallows this one click and is cleared, so the next click can
			// throw.
			if((Gracz1Stat.goNieRzucaj))
			{
				Gracz1Stat.goNieRzucaj = (false);
			}
			else
			{
				Strzelaj();
			}
		}
		else
		{
			if((Input.GetButtonDown("Fire1")))
			{
				audio_pustyAS.PlayOneShot(audio_pusty);
			}
		}
	}
	
	public virtual void Strzelaj () {
		if((p) == (new Vector3(666, 666, 666))){
			return;
		}
		GameObject go;
		{
			Color kolorIkony = ikonaTesla.guiTexture.color;
	kolorIkony.a = 0.1f;
			ikonaTesla.guiTexture.color = kolorIkony;
		}
		audio_rzutTesliAS.PlayOneShot(audio_rzut);
		Gracz1Stat.tesla_iloscNaMapie++;
		if((p) == (new Vector3(666, 666, 666))){
			return;
		}
		(GUI_teslaAmmo.GetComponent(typeof(weapon_TeslaCzas)) as weapon_TeslaCzas).StartCoroutine((GUI_teslaAmmo.GetComponent(typeof(weapon_TeslaCzas)) as weapon_TeslaCzas).Laduj());
		Gracz1Stat.tesla_laduje = true;
		go = (GameObject)UnityEngine.Object.Instantiate(wiezaCelPrefab, p + new Vector3(0, 0.1f, 0), Quaternion.identity);
		{
			Vector3 katy = go.transform.localEulerAngles;
			katy.x = 270;
			go.transform.localEulerAngles = katy;
		}
		// The tower appears 8 units above the point, and the target marker is destroyed after 2
		// seconds.
		UnityEngine.Object.Instantiate(wieza, p + new Vector3(0, 8, 0), Quaternion.Euler(0, 270, 180));
		Gracz1Stat.tesla_cooldown_timer = 0;
		Gracz1Stat.tesla_cooldown_ready = false;
		UnityEngine.Object.DestroyObject(go, 2);
	}
	
	public virtual Vector3 GetPlacementPoint (float x,float y) {
		var hit = default(RaycastHit);
		var ray = Camera.main.ScreenPointToRay(new Vector3(x,y,0));
		// The ray takes its direction from Camera.main's screen ray and its origin from kamera,
		// which Start finds by the MainCamera tag.
		if(!(Physics.Raycast(kamera.transform.position, ray.direction, out hit, float.PositiveInfinity, maska.value))){
			return new Vector3(666, 666, 666);
		}
		return hit.point;
	}
	
}
