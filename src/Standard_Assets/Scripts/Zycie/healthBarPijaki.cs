/*
 * Keeps the player's health in Gracz1Stat and draws it as a bar and a number. odejmijZycie applies
 * damage and feeds quest 24 when that quest is active. It then picks one outcome: the one-time
 * resurrection, death, or the red low-health screen. Finally it redraws through
 * UaktualnijPasekZycia. Start must run first, because damage reads the quest, death and collider
 * components it fetches.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class healthBarPijaki : MonoBehaviour
{
    //do inspektora
    public GUITexture pasekZycia; //pasek zdrowia gracza
    public GUIText tekstZycia; //zdrowie gracza liczbowo
    public GUI_krew krew; //czerwony ekran przy malym zdrowiu
    public float szerokoscPaska = 200; //dlugosc pelnego paska zdrowia

    private _quest __quest;
    private pijakaNieZyje smierc;
    private Kolidery kolidery;

    public virtual void Start()
    {
        __quest = (_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
        smierc = (pijakaNieZyje)GetComponent(typeof(pijakaNieZyje));
        kolidery = (Kolidery)GetComponent(typeof(Kolidery));
        UaktualnijPasekZycia();
    }

    public virtual void UaktualnijPasekZycia()
    {
        Rect rect = pasekZycia.pixelInset;
        // The bar width scales with the health fraction. With szerokoscPaska 200, 35 of 100 health
        // gives a 70-pixel bar.
        rect.width = szerokoscPaska * (Gracz1Stat.zycie / Gracz1Stat.zycie_maxIlosc);
        pasekZycia.pixelInset = rect;
        // Ceil makes any leftover fraction count, so 0.3 health shows as 1 rather than 0.
        tekstZycia.text = Mathf.Ceil(Gracz1Stat.zycie) + "/" + Gracz1Stat.zycie_maxIlosc;
    }

    public virtual void odejmijZycie(float ile)
    {
        //niesmiertelny lub juz martwy - nic nie odejmuj
        if (Gracz1Stat.niesmiertelny || !Gracz1Stat.zyje) return;
        Gracz1Stat.zycie -= ile;
        if (_questStat.q24 == 1) __quest.q24_dodaj(ile);
        // Resurrection is only possible while its icon is active. Hiding the icon uses it up, and
        // health returns to full.
        if (Gracz1Stat.zycie <= 0 && kolidery.ico_ressurection.gameObject.active)
        {
            //bonus zycia 3 - wskrzeszenie raz na gre
            kolidery.ico_ressurection.gameObject.active = false;
            Gracz1Stat.zycie = Gracz1Stat.zycie_maxIlosc;
        }
        else if (Gracz1Stat.zycie <= 0)
        {
            // Health is clamped to 0 so the bar and text never go negative.
            Gracz1Stat.zycie = 0;
            Gracz1Stat.zyje = false;
            smierc.StartCoroutine(smierc.PijakaSmierc());
        }
        else if (Gracz1Stat.zycie < Gracz1Stat.zycie_maxIlosc * 0.2f && !krew.tekstura.enabled) krew.PokazKrew();
        UaktualnijPasekZycia();
    }
}
