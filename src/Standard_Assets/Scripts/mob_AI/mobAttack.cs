using UnityEngine;

public class mobAttack : MonoBehaviour
{
    public GameObject target; //gracz : target to zaatakowania
    private float attackTimer; //timer
    public float coolDown; //czas pomiÄ™dzy atakami
    public float obrazenia = 10; //za ile punktÃ³w obraÅ¼eÅ„ atakuje mob
    public float odlegloscAtaku = 2; //od jakiej odleglosci mob atakuje
    public AudioClip audio_hit;

    void Start()
    {
        //mob zaczyna grÄ™ gotÃ³w do ataku
        target = GameObject.FindWithTag("Player");
        attackTimer = 0;
        // Polls every 0.2 s. Each poll subtracts 0.2, so coolDown is in seconds, counted in 0.2 s
        // steps.
        InvokeRepeating("Badaj", 0.2f, 0.2f);
    }

    void Badaj()
    {
        //zmniejsz czas do ataku
        if (attackTimer > 0) attackTimer -= 0.2f;
        // The clamp lets the exact comparison with 0 trigger after overshooting.
        if (attackTimer < 0) attackTimer = 0;
        //jeÅ›li kolejny atak, atakuj
        if (attackTimer == 0) Attack();
    }

    void Attack()
    {
        float distance = Vector3.Distance(target.transform.position, transform.position);

        if (distance < odlegloscAtaku) //jesli blizej gracza niz dystans ataku
        {
            // The cooldown restarts only on a hit. Out of range, the mob retries on every poll.
            attackTimer = coolDown;
            //odejÅ›cie obraÅ¼eÅ„
            healthBarPijaki gracz = (healthBarPijaki)target.GetComponent(typeof(healthBarPijaki));
            gracz.odejmijZycie(obrazenia);
            audio.PlayOneShot(audio_hit);
        }
    }
}
