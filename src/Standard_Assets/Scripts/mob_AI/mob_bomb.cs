/*
 * Bomb dropped by a mob: on trigger contact with an object tagged ground or Player it spawns
 * explosionPrefab, damages colliders on layers 9 and 11 within zasiegObrazen with linear falloff,
 * shakes the main camera and destroys itself.
 */
using UnityEngine;

public class mob_bomb : MonoBehaviour {

    public GameObject explosionPrefab;
    public float radius = 500; //criterion
    public float power = 300; //force
    public Camera kamera;
    public float silaTrzesienia=0.15f;
    public float czasTrzesienia=0.2f;
    private LayerMask maskTerenGracz;
    public Collider[] mobyWZasiegu;
    public float zasiegObrazen = 2, obrazenia = 12; //damage

    void Awake()
    {
        kamera = GameObject.FindWithTag("MainCamera").camera;
        maskTerenGracz = 1 << 11 | 1 << 9;
        // Lifetime cap: if nothing triggers it within 11 seconds, the bomb vanishes without
        // exploding.
        Destroy(gameObject, 11);
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "ground" || other.gameObject.tag == "Player")
        {
            Vector3 pos = transform.position;
            //odpalanie wybuchu
            Instantiate(explosionPrefab, pos + new Vector3(0, 0.2f, 0), Quaternion.identity);
            mobyWZasiegu = Physics.OverlapSphere(pos, zasiegObrazen, maskTerenGracz);
            foreach (Collider trafiony in mobyWZasiegu)
            {
                // With zasiegObrazen 2 and a pivot 0.5 units away, odlegl is 0.75, so 12 damage
                // becomes 9.
                float odlegl = 1 - (Vector3.Distance(trafiony.transform.position, pos) / zasiegObrazen);
                if (odlegl > 0)
                {
                    if (trafiony && trafiony.tag != "Player")
                    {
                        zycieTilesa zycieTilesaSkrypt = (zycieTilesa)trafiony.gameObject.GetComponent(typeof(zycieTilesa));
                        // Non-Player hits must carry zycieTilesa; the weapon string "bombaMoba" is
                        // passed along with the damage.
                        zycieTilesaSkrypt.StartCoroutine(zycieTilesaSkrypt.odejmijZycie(obrazenia * odlegl, "bombaMoba"));
                    }
                    if (trafiony.tag == "Player")
                    {
                        healthBarPijaki gracz = (healthBarPijaki)trafiony.gameObject.GetComponent(typeof(healthBarPijaki));
                        gracz.odejmijZycie(obrazenia * odlegl);
                    }
                }
            }
            //trzesienie kamery
            ((KameraShake)kamera.GetComponent(typeof(KameraShake))).StartCoroutine(((KameraShake)kamera.GetComponent(typeof(KameraShake))).Shake(silaTrzesienia, czasTrzesienia));
            // Removing itself here ends the 11-second timer set in Awake early.
            Destroy(gameObject);
        }
    }
}
