/*
 * Runs one level, whose children are hex tiles. Start finds the player and the shared terrain,
 * checks every 2 seconds whether the level is empty, and moves the fog plane 3 units below this
 * level. It also chooses a background by teren.poziom in bands of 10, cross-fading from the
 * previous one and storing the current and next materials on teren. Spawnuj places a Steambird on
 * a ring itself and passes every other mob to losujCosNaTerenie.RodzjMoba. WylosujHexa picks a
 * random tile. The level tells teren to drop it and destroys itself once two or fewer children
 * remain.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class spawnPoziomu : MonoBehaviour
{
	
	/// <summary>
	/// Rebuilt from the current children on every WylosujHexa call, so values set in the inspector
	/// are not kept.
	/// </summary>
	public System.Collections.Generic.List<GameObject> listaHexow;

	private Transform gracz;
	private teren2 teren;
	
	public GameObject rodzenie;
	public float rodzenieCzas;
	
	private Transform plajnTlo;
	public GameObject tlo1;
	public GameObject tlo2;
	public GameObject tlo3;
	public GameObject tlo4;
	public GameObject tlo5;
	public GameObject tlo6;
	public GameObject tlo7;
	
	public losujCosNaTerenie losujCosNaterenieSCR;

	public spawnPoziomu()
	{
		// Default spawn time. Values serialized in the inspector replace it after construction.
		rodzenieCzas = 0.5f;
	}
	
	public virtual void Start ()
	{
		// Needs objects tagged Player and _teren in the scene, or these lookups throw.
		gracz = GameObject.FindGameObjectWithTag("Player").gameObject.transform;
		teren = GameObject.FindGameObjectWithTag("_teren").GetComponent<teren2>();
		
		losujCosNaterenieSCR = teren.GetComponent<losujCosNaTerenie>();
		
		// Called by name, so renaming UsunPustyPoziom silently stops the empty-level check.
		InvokeRepeating("UsunPustyPoziom", 1f, 2f);
		
		// The terrain's level number chooses the background band: below 10, 10 to 19, and so on up
		// to 60 and above.
		int przebiegow = teren.poziom;

        plajnTlo = GameObject.FindGameObjectWithTag("plane_fog").transform;
        Vector3 pozycjaTla = plajnTlo.position;
        // Keeps the fog plane's x and z and places it 3 units below this level.
        pozycjaTla.y = transform.position.y - 3;
        plajnTlo.position = pozycjaTla;

		// teren.aktualneTlo is shared by all levels, so a band's background is set once and later
		// levels in the same band skip it. The first band turns on tlo1 without fades and does not
		// touch the plane material or kolorTla.
		if (przebiegow < 10 && teren.aktualneTlo < 1){
			tlo1.active = true;
			teren.aktualneTlo = 1;
			// Queues the next band's material on teren.
			teren.kolorTlaNastepne = ((UnityEngine.ParticleSystem)tlo2.GetComponent("ParticleSystem")).renderer.material;
		}
		else if (przebiegow >= 10 && przebiegow < 20 && teren.aktualneTlo <= 2){

			tlo2.active = true;
			// This band's test is <= 2, so a second level in the band applies the materials again.
			// The fades run only when coming straight from background 1. Example: poziom 15 with
			// aktualneTlo 1 fades tlo1 out and tlo2 in, then sets aktualneTlo to 2.
			if (teren.aktualneTlo == 1) {StartCoroutine(fadeTlo(tlo1)); StartCoroutine(fadeTloIn(tlo2));}
			teren.aktualneTlo = 2;
			((UnityEngine.MeshRenderer)plajnTlo.gameObject.GetComponent("MeshRenderer")).material = ((UnityEngine.ParticleSystem)tlo2.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTla = ((UnityEngine.ParticleSystem)tlo2.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTlaNastepne = ((UnityEngine.ParticleSystem)tlo3.GetComponent("ParticleSystem")).renderer.material;
		}
		else if (przebiegow >= 20 && przebiegow < 30 && teren.aktualneTlo < 3){
			tlo3.active = true;
			// A level that skips a band, such as aktualneTlo 1 at poziom 25, switches with no
			// fades, and the older background stays active.
			if (teren.aktualneTlo == 2) {StartCoroutine(fadeTlo(tlo2)); StartCoroutine(fadeTloIn(tlo3));}
			teren.aktualneTlo = 3;
			((UnityEngine.MeshRenderer)plajnTlo.gameObject.GetComponent("MeshRenderer")).material = ((UnityEngine.ParticleSystem)tlo3.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTla = ((UnityEngine.ParticleSystem)tlo3.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTlaNastepne = ((UnityEngine.ParticleSystem)tlo4.GetComponent("ParticleSystem")).renderer.material;
		}
		else if (przebiegow >= 30 && przebiegow < 40 && teren.aktualneTlo < 4) {
			tlo4.active = true;
			if (teren.aktualneTlo == 3) {StartCoroutine(fadeTlo(tlo3)); StartCoroutine(fadeTloIn(tlo4));}
			teren.aktualneTlo = 4;
			((UnityEngine.MeshRenderer)plajnTlo.gameObject.GetComponent("MeshRenderer")).material = ((UnityEngine.ParticleSystem)tlo4.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTla = ((UnityEngine.ParticleSystem)tlo4.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTlaNastepne = ((UnityEngine.ParticleSystem)tlo5.GetComponent("ParticleSystem")).renderer.material;
		}
		else if (przebiegow >= 40 && przebiegow < 50 && teren.aktualneTlo < 5) {
			tlo5.active = true;
			if (teren.aktualneTlo == 4) {StartCoroutine(fadeTlo(tlo4)); StartCoroutine(fadeTloIn(tlo5));}
			teren.aktualneTlo = 5;
			((UnityEngine.MeshRenderer)plajnTlo.gameObject.GetComponent("MeshRenderer")).material = ((UnityEngine.ParticleSystem)tlo5.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTla = ((UnityEngine.ParticleSystem)tlo5.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTlaNastepne = ((UnityEngine.ParticleSystem)tlo6.GetComponent("ParticleSystem")).renderer.material;
		}
		else if (przebiegow >= 50 && przebiegow < 60 && teren.aktualneTlo < 6) {
			tlo6.active = true;
			if (teren.aktualneTlo == 5) {StartCoroutine(fadeTlo(tlo5)); StartCoroutine(fadeTloIn(tlo6));}
			teren.aktualneTlo = 6;
			((UnityEngine.MeshRenderer)plajnTlo.gameObject.GetComponent("MeshRenderer")).material = ((UnityEngine.ParticleSystem)tlo6.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTla = ((UnityEngine.ParticleSystem)tlo6.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTlaNastepne = ((UnityEngine.ParticleSystem)tlo7.GetComponent("ParticleSystem")).renderer.material;
		}
		else if (przebiegow >= 60 && teren.aktualneTlo < 7) {
			tlo7.active = true;
			if (teren.aktualneTlo == 6) {StartCoroutine(fadeTlo(tlo6)); StartCoroutine(fadeTloIn(tlo7));}
			teren.aktualneTlo = 7;
			((UnityEngine.MeshRenderer)plajnTlo.gameObject.GetComponent("MeshRenderer")).material = ((UnityEngine.ParticleSystem)tlo7.GetComponent("ParticleSystem")).renderer.material;
			teren.kolorTla = ((UnityEngine.ParticleSystem)tlo7.GetComponent("ParticleSystem")).renderer.material;
		}
	
	}
	
	/// <summary>
	/// Advances t by 0.001 per frame, so speed depends on frame rate. Alpha = 0.7 - 0.8t reaches 0
	/// near t = 0.875, about 875 frames. The first frame resets alpha to 0.7 whatever it was.
	/// </summary>
	public virtual System.Collections.IEnumerator fadeTlo(GameObject tlo)
    {
		float t = 0;
        while (tlo.GetComponent<ParticleSystem>().renderer.material.color.a > 0)
        {
			
			t += 0.001f;
			float fade = Mathf.Lerp (0.7f, -0.1f, t);
			Color color = tlo.GetComponent<ParticleSystem>().renderer.material.color;
			color.a = fade;
			tlo.GetComponent<ParticleSystem>().renderer.material.color = color;
			
            yield return null;
        }

		// Deactivated only after it becomes fully transparent.
		tlo.active = false;
	
	}
	
	/// <summary>
	/// Alpha = 0.8t with t rising 0.002 per frame, so it passes 0.7 after about 438 frames. If
	/// alpha is already 0.7 or more, nothing changes.
	/// </summary>
	public virtual System.Collections.IEnumerator fadeTloIn(GameObject tlo)
    {
		float t = 0;
        while (tlo.GetComponent<ParticleSystem>().renderer.material.color.a < 0.7f)
        {
			
			t += 0.002f;
			float fade = Mathf.Lerp (0, 0.8f, t);
			Color color = tlo.GetComponent<ParticleSystem>().renderer.material.color;
			color.a = fade;
			tlo.GetComponent<ParticleSystem>().renderer.material.color = color;
			
            yield return null;
        }
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	}
	
	/// <summary>
	/// Picks a random angle in degrees and converts it to radians. It offsets x by sin and z by
	/// cos, so the point lies on a horizontal circle at center's height.
	/// </summary>
	public virtual Vector3 RandomCircle ( Vector3 center ,   float radius  )
    {
        float ang = UnityEngine.Random.value * 360;
        Vector3 pos;
        pos.x = center.x + radius * Mathf.Sin(ang * (Mathf.PI / 180.0f));
        pos.z = center.z + radius * Mathf.Cos(ang * (Mathf.PI / 180.0f));
        pos.y = center.y;
        return pos;
    }
	
	
	public virtual void Spawnuj ( GameObject obj, bool pierwsze)
    {
		
		// Passed to RodzjMoba with a count of 1.
		float czas = 0.6f;
		
		if (!Gracz1Stat.zyje) return;
        // Compared by name, so the check matches a prefab named exactly mob_Steambird. A renamed
        // prefab falls through to RodzjMoba.
        if (obj.name == "mob_Steambird")
        {
			
			// The ring has a fixed world centre and radius 17 whatever this level's position. Only
			// the height, 5.2 above the level, follows the level.
			Vector3 srodek = new Vector3(-10.75f, 0, 0.2f);
			
			Vector3 poz2 = RandomCircle(srodek, 17);         
            poz2.y = transform.position.y + 5.2f;
            GameObject go = (GameObject)Instantiate(obj, poz2, Quaternion.identity);
            go.transform.rotation = Quaternion.LookRotation(gracz.position - go.transform.position);
            Quaternion rotacja = go.transform.rotation;
		    // Zeroing the x and z quaternion components strips pitch and roll, leaving the mob
		    // turned toward the player about the vertical axis.
		    rotacja.x = 0;
			rotacja.z = 0;
		    go.transform.rotation = rotacja;
			// Health comes from GraczStats.hexLayer at spawn time.
			go.GetComponent<healthBarMoba>().UstawZycie(GraczStats.hexLayer);
			
		}
		else
		
		losujCosNaterenieSCR.StartCoroutine(losujCosNaterenieSCR.RodzjMoba(obj, 
				1, 
				czas,
                pierwsze));
		
	}

    /// <summary>
    /// Returns the tile's Transform when jak is "go" and otherwise its position as a boxed Vector3,
    /// so callers must cast. Children named odciecie are never picked. With no other child, index 0
    /// on an empty list throws.
    /// </summary>
    public virtual object WylosujHexa(string jak)
    {
        // Can call Destroy on this level. Unity defers the destruction to the end of the frame, so
        // the children are still there for the loop below.
        UsunPustyPoziom();
		listaHexow.Clear();
		foreach (Transform hex in transform)
        {
			if (hex.gameObject.name != "odciecie"){
			    listaHexow.Add(hex.gameObject);
			}
		}
		GameObject wylosown = listaHexow[UnityEngine.Random.Range(0, listaHexow.Count)];
		return jak == "go" ? (object)wylosown.transform : wylosown.transform.position;
	}

    public virtual int IleHexow() {
			// Counts every child, including odciecie ones.
			return transform.childCount;
	}

    public virtual void UsunPustyPoziom()
    {
		 // Example: a level down to 2 children is removed. teren is told before Destroy so it can
		 // drop its reference.
		 if (transform.childCount <= 2){
			teren.UsunPoziom(this.gameObject);
			Destroy(this.gameObject);
			
			
		}
    }
}
