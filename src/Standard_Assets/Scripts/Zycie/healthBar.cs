using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Per-mob health: draws a small bar over ordinary mobs or drives the boss bar, applies player
/// damage bonuses and burning, and handles death, drops and quest counting.
/// </summary>
public class healthBarMoba : MonoBehaviour
{
  //do inspektora
	public Texture2D healthTexture;
	public Texture2D healthBorder;

	Camera kamera;
  public float health; //aktualne zdrowie moba
  public float health_max; //maksymalne zdrowie moba
    Vector3 screenPos; //pozycja moba na ekranie
    public int nad_glowa = 35; //odsun od glowy paska zdrowia moba
    float dlugosc_paska_zycia; //dlugosc paska zdrowia moba
    public bool bos; //czy mob zabity to boss?
    public GUITexture boss_health; //pasek ÅŒycia bosa
    public GUITexture boss_healthBg; //podÅ‚oÅ¼e dla paska
    public GUIText boss_nazwa; //nazwa bosa
    public GUIText boss_nazwa_obw; //obwortka na nazwe do cienia
    public GameObject hitPref;

    private float iloscDoswiadczeniaPozostalo; //ile doÅ›wiadczenie zawiera w sobie przeciwnik. Liczba punktÃ³w zdrowia.
    private bool bomby_bonus2, tesla_bonus3;
    public bool zyje = true;

    private Transform transf;
    private gearDrop gearDropGO;
    private _quest __quest;

    public float maxDlugoscPaskaZycia=50; //inspektor
    public float maxIloscZyciaPaskaZycia=100; //meksymalna wartocsc zdrowia dla takiej dlugosci paska zdrowia - inspektor 
    public float szerokoscPol = 500; //szerokosc pol paska zycia dla bosa
    public bool podpalony; //ogien - efekt statusu
    public GameObject podpalenieParticle; //particle gdy mob jest poparzany. Inspektor
    private GameObject podpalenie;
    public bool ileCombo = true;
    public GameObject partikleSmierci; //wybuch iskier po smierci bosa (inspektor)
  
    void Start()
    {
        //healthBar
        dlugosc_paska_zycia = maxDlugoscPaskaZycia * health_max / maxIloscZyciaPaskaZycia;
        // Bar length scales with max health and is capped. With 50 and 100, a mob with 60 max
        // health gets 30 px, and one with 300 is capped at 50.
        if (dlugosc_paska_zycia > maxDlugoscPaskaZycia) dlugosc_paska_zycia = maxDlugoscPaskaZycia;
        //
        __quest = GameObject.FindGameObjectWithTag("_questy").GetComponent<_quest>();
        transf = transform; 
        // Start always overwrites health with health_max, so any inspector value for health is
        // lost.
        health = health_max;
        // The experience dropped on death equals the starting health, not the damage actually
        // dealt.
        iloscDoswiadczeniaPozostalo = health;
        if (GraczRozwoj.bomby_pkt >= GraczRozwoj.bomby_bonus2) bomby_bonus2 = true;
        else bomby_bonus2 = false;
        if (GraczRozwoj.tesla_pkt >= GraczRozwoj.tesla_bonus3) tesla_bonus3 = true;
        else tesla_bonus3 = false;

        kamera = GameObject.FindWithTag("MainCamera").camera;

        gearDropGO = GameObject.FindGameObjectWithTag("_gearDrop").GetComponent<gearDrop>();
        //pokaz boss health bar
        if (bos)
        {
            UaktualnijPasekZycia();
            boss_healthBg.active = true;
            boss_health.active = true;
            boss_nazwa.active = true;
            boss_nazwa_obw.active = true;
        }
    }

    void OnGUI()
    {
        // Bosses use the screen-wide GUITexture bar instead of the overhead one.
        if (bos) return; //nie pokazuj healthBara obok bossa
        if (health > health_max) health = health_max;
        if (health < 0) health = 0;
        
        //jeÅ›li nie mam peÅ‚nego zdrowia i istnieje transform to pokaÅ¼ healthBara
        if (health < health_max && transf && !bos)
        {
            screenPos = kamera.WorldToScreenPoint(transf.position); //pobranie pozycji na ekranie
            // WorldToScreenPoint measures y from the bottom, while GUI measures it from the top.
            screenPos.y = Screen.height - (screenPos.y + 1); //wpÅ‚yw y na ekranie
            // For example, 30 of 60 health gives a ratio of 2 and a 15 px fill on a 30 px bar. At
            // 0 health the float ratio is infinite and the fill becomes 0.
            float stosunek_health = health_max / health; //jakim stosunkiem zmniejszyÄ‡ pasek dlugosc_paska_zycia
            float nowadlugosc = dlugosc_paska_zycia / stosunek_health; //przeliczenie nowej dlugosci paska
            //rozpoczÄ™cie wyrysownia paska zdrowia
            GUI.BeginGroup(new Rect(screenPos.x - (dlugosc_paska_zycia / 2), screenPos.y - nad_glowa, dlugosc_paska_zycia, 4));
            // The border fills the 4 px group and the fill sits 1 px in, 2 px tall.
            GUI.DrawTexture(new Rect(0, 0, dlugosc_paska_zycia, 4), healthBorder);
            GUI.DrawTexture(new Rect(0, 1, nowadlugosc, 2), healthTexture);
            GUI.EndGroup();
        }
    }

    public void UaktualnijPasekZycia()
    {
        if (health < 0) health = 0;
        // With a 500 px width, 250 of 1000 health gives a 125 px boss bar.
        float procent_health = szerokoscPol * (health / health_max);
        //aktualizacja paska Å¼ycia bosa
        Rect rect = boss_health.pixelInset;
        rect.width = procent_health;
        boss_health.pixelInset = rect;
    }

    /// <summary>
    /// This is a coroutine and does nothing unless started with StartCoroutine. Negative amounts
    /// are ignored entirely.
    /// </summary>
    public IEnumerator odejmijZycie(float ile, string bron)
    {
        //jeÅ›li gracz nie jest Å¼yjÄ…cy - zniszcz moba
        if (!Gracz1Stat.zyje)
        {
            niszczMnie("blad");
            yield break;
        }
        //jesli mob nie zyje lub nie ma transforma - zniszcz go
        if (health <= 0 || !zyje || !transf)
        {
            zyje = false;
            niszczMnie("blad");
            yield break;
       }

        //trafiliÅ› mnie : dla zwiÄ™kszaÅ„ obraÅ¼eÅ„ odejmnij %
        if (ile >= 0)
        {
            Instantiate(hitPref, transf.position + new Vector3(0, 0.2f, 0), Quaternion.identity);

            bool kryt = false;
            // For example, 20 damage with 10 damage points becomes 22. A crit turns that into
            // 22*1.5+5 = 38, and doubleDamage then multiplies the result.
            ile = ile * (1 + (GraczRozwoj.obrazenia_pkt * 0.01f));
            // Random.Range(0, 100) with ints returns 0..99, so a chance of 0 never crits and 100
            // or more always does.
            if (Gracz1Stat.szansaNaKrytyk > UnityEngine.Random.Range(0, 100))
            {
                ile = ile * 1.5f;
                ile = ile + (GraczRozwoj.obrazenia_pkt * 0.5f);
                kryt = true;
            }
            ile *= Gracz1Stat.doubleDamage; //jesli dobre art.
            
            gui_wyswietlObrazenie gui_wo = (gui_wyswietlObrazenie)GetComponent(typeof(gui_wyswietlObrazenie));
            gui_wo.spawnPts(ile, kryt, transf.position);

        	health = health - ile;
            if(_questStat.q34==1) __quest.q34_dodaj(ile);
            
            // The weapon name passed here decides drops and quest credit in niszczMnie.
            if (health <= 0) niszczMnie(bron);
            else
            {
                if (!podpalony)
                {
                    if (bron == "bomba" && bomby_bonus2 || bron == "tesla" && tesla_bonus3)
                    {
                        // Waiting for the whole burn means hits landing while burning cannot start
                        // another burn. The flag and particle are cleared only after it ends.
                        yield return StartCoroutine(Podpal(bron, ile));
                        podpalony = false;
                        Destroy(podpalenie);
                    }  
                }
            }
            if (bos) UaktualnijPasekZycia();
        }  
    }

    //_________________________________________________________________________________

    public IEnumerator Podpal(string bron, float ile)
    {
        int szansa = 0;
        if (bron == "bomba") szansa = 25;
        else if (bron == "dynamit") szansa = 0;
        else if (bron == "tesla") szansa = 50;
        if (szansa > UnityEngine.Random.Range(0, 100))
        {
            podpalony = true;
            podpalenie = (GameObject)Instantiate(podpalenieParticle, transf.position + new Vector3(0, 1.7f, 0), Quaternion.identity);
            podpalenie.transform.parent = gameObject.transform;

            for (int i = 0; i < 5; i++)
            {
                gui_wyswietlObrazenie gui_wo = (gui_wyswietlObrazenie)GetComponent(typeof(gui_wyswietlObrazenie));
                gui_wo.spawnPts(ile * 0.05f, false, transf.position);
                health = health - ile * 0.05f;
                if (bos) UaktualnijPasekZycia();
                // Checking zyje keeps a tick from running the death handling a second time.
                if (health <= 0 && zyje) niszczMnie(bron);
                yield return new WaitForSeconds(1);
            }            
        }
    }

    //_________________________________________________________________________________

    public void niszczMnie(string bron)
    {
        //jeÅ›li nie Å¼yje jeszcze to zniszcze obiekt
        if (!zyje)
        {
            Destroy(gameObject);
        }
        else
        {
            zyje = false;
            if (bos)
            {
                ((KameraShake)GameObject.FindGameObjectWithTag("MainCamera").GetComponent(typeof(KameraShake))).StartCoroutine(((KameraShake)GameObject.FindGameObjectWithTag("MainCamera").GetComponent(typeof(KameraShake))).Shake(1, 1));
                Destroy(boss_health);
                Destroy(boss_healthBg);
                Destroy(boss_nazwa);
                Destroy(boss_nazwa_obw);
                Instantiate(partikleSmierci, transform.position, transform.rotation);
                Gracz1Stat.bos = 4;
                // This sets the q50 limit to the current GraczStats.time plus 60.
                _questStat.q50_liczba_max = GraczStats.time + 60;
            }
            if (_questStat.q3 == 1 || _questStat.q6 == 1 || _questStat.q11 == 1 || _questStat.q27 == 1 || _questStat.q28 == 1 || _questStat.q31 == 1 || _questStat.q44 == 1 || _questStat.q49 == 1)
            {
                __quest.q_zabij(gameObject.name, bron);
            }
            GraczStats.killed++;
            //combo
            if (ileCombo)
            {
                ((zwiekszCombo)GetComponent(typeof(zwiekszCombo))).ZwiekszCombo((int)health_max);
                ileCombo = false;
            }
            //mob wbiegÅ‚ w coÅ› lub spadÅ‚, wiÄ™c nic nie dropiÄ…
            if (bron != "blad")
            {
                gearDropGO.StartCoroutine(gearDropGO.WypuscDoswiadczenie(transf.position, (int)iloscDoswiadczeniaPozostalo));
                gearDropGO.WypuscDuszka(transf.position);
            }
            Destroy(gameObject);
        }
    }

    public void ustawZMnoznika(float mnoznik)
    {
    }

    public void UstawZycie(int ile)
    {
        // Multiplies the current max health by 1 + 0.2*ile²/200, so ile 10 gives ×1.1. Repeated
        // calls compound. The bar length from Start is not recalculated.
        health_max = health_max * (1 + ((ile * ile / 200f) * 0.2f));
        health = health_max;
    }
}
