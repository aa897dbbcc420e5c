/*
 * Explodes on first trigger contact with anything on layer 9 or 11: spawns wybuch, damages
 * colliders on those layers within zasiegObrazen with linear falloff, then destroys itself.
 */
using UnityEngine;

public class mob_Suicider : MonoBehaviour {

    public float zasiegObrazen = 2.5f;
    public LayerMask maskTerenGracz = (1 << 11) | (1 << 9);
    public Collider [] wZasiegu;
    public float obrazenia = 10;
    public GameObject wybuch;
    public bool zabity;

	void Start () {
        zabity = false;
	}

    public void OnTriggerEnter(Collider other)
    {
        if (!zabity)
        {
            if (other.gameObject.layer == 9 || other.gameObject.layer == 11)
            {
                // Set before Zabij so a second overlapping contact cannot explode it again.
                zabity = true;
                Zabij();
            }
        }
    }

    public void Zabij()
    {
        //umieram, niszcze siebie i bluzgam wybuchem zabojczej energetycznej moci!
        Vector3 pos = transform.position;
        Instantiate(wybuch, pos + new Vector3(0, 0, 0), Quaternion.identity); //efekt
        wZasiegu = Physics.OverlapSphere(pos, zasiegObrazen, maskTerenGracz);
        foreach (Collider trafiony in wZasiegu)
        {
            // Falloff measures to the hit object's pivot: radius 2.5 with a pivot 1 unit away
            // gives 0.6, so 10 damage becomes 6; pivots at or past the radius are skipped.
            float odlegl = 1 - (Vector3.Distance(trafiony.transform.position, pos) / zasiegObrazen); //odleglosc od centrum wybuchu na bazie obraÅ¼eÅ„
            if (odlegl > 0)
            {
                if (trafiony.tag == "Player")
                {
                    //gracz
                    healthBarPijaki playerHealth = (healthBarPijaki)trafiony.gameObject.GetComponent(typeof(healthBarPijaki));
                    playerHealth.odejmijZycie(obrazenia * odlegl);
                }
                else
                {
                    //wrog
                    zycieTilesa zycieTilesaSkrypt = (zycieTilesa)trafiony.gameObject.GetComponent(typeof(zycieTilesa));
                    // Any non-Player hit is expected to carry zycieTilesa; its damage coroutine
                    // runs on that component, tagged "dynamit".
                    zycieTilesaSkrypt.StartCoroutine(zycieTilesaSkrypt.odejmijZycie(obrazenia * odlegl, "dynamit"));
                }
            }
        }
        //zniszcz siebie
        Destroy(gameObject);
    }
}
