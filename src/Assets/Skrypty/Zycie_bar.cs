/*
 * Handles the life bar in the development and statistics panels. Start sets the shared points cap
 * from the player's level, then calls ZmienTo(0) to draw the bar. Each ZmienTo call moves points
 * between zycie_pkt and pozostale_pkt in the static GraczRozwoj state, plays a clip, and waits for
 * the frame's end. It then sets the bar width, updates the number text and starts Skacz to bounce
 * the font size.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Zycie_bar : MonoBehaviour { // skrypt przywiązany do pasków Życia z Paneli Rozwoju i Statystyk
public GameObject info;
private float wielkosc;
private float czas;

public AudioClip audioAdd; 
public AudioClip audioDrop;
public AudioClip audioPusty; 

/// <summary>
/// The chain picks the first tier whose level threshold the player has not reached, so the
/// thresholds must increase; a level past every threshold gets a cap of 100.
/// </summary>
public void Start () {
// nadanie maksymalnej wartości pkt do przydzielenia
    if(Gracz1Stat.lvl < GraczRozwoj.dostepne_pkt_max_wymaganyLvl1){
            GraczRozwoj.dostepne_pkt_max = GraczRozwoj.dostepne_pkt_max_prog1;
            GraczRozwoj.dostepne_pkt_max_wymaganyLvl = GraczRozwoj.dostepne_pkt_max_wymaganyLvl1;
    }
    else if (Gracz1Stat.lvl < GraczRozwoj.dostepne_pkt_max_wymaganyLvl2){
            GraczRozwoj.dostepne_pkt_max = GraczRozwoj.dostepne_pkt_max_prog2;
            GraczRozwoj.dostepne_pkt_max_wymaganyLvl = GraczRozwoj.dostepne_pkt_max_wymaganyLvl2;
    }
    else if (Gracz1Stat.lvl < GraczRozwoj.dostepne_pkt_max_wymaganyLvl3){
            GraczRozwoj.dostepne_pkt_max = GraczRozwoj.dostepne_pkt_max_prog3;
            GraczRozwoj.dostepne_pkt_max_wymaganyLvl = GraczRozwoj.dostepne_pkt_max_wymaganyLvl3;
    }
    else if (Gracz1Stat.lvl < GraczRozwoj.dostepne_pkt_max_wymaganyLvl4){
            GraczRozwoj.dostepne_pkt_max = GraczRozwoj.dostepne_pkt_max_prog4;
            GraczRozwoj.dostepne_pkt_max_wymaganyLvl = GraczRozwoj.dostepne_pkt_max_wymaganyLvl4;
    }
    else if (Gracz1Stat.lvl < GraczRozwoj.dostepne_pkt_max_wymaganyLvl5){
            GraczRozwoj.dostepne_pkt_max = GraczRozwoj.dostepne_pkt_max_prog5;
            GraczRozwoj.dostepne_pkt_max_wymaganyLvl = GraczRozwoj.dostepne_pkt_max_wymaganyLvl5;
    }
    else{
            GraczRozwoj.dostepne_pkt_max = 100; // wszystkie punkty dostępne
    }
// The guard rejects only a nonzero ile, so ile 0 changes nothing and only redraws the bar and
// text.
StartCoroutine(ZmienTo(0));
}

/// <summary>
/// Refuses with the empty sound when taking from 0, adding at zycie_pktMax, or adding at the level
/// cap; otherwise one unit moves each way between zycie_pkt and pozostale_pkt.
/// </summary>
public IEnumerator ZmienTo(int ile) {
    // brak akcji jesli pasek jest pusty a chce sie cos odjac lub pasek jest pelny i chcemy dodac
    if((GraczRozwoj.zycie_pkt == 0 && ile<0) || (GraczRozwoj.zycie_pkt == GraczRozwoj.zycie_pktMax && ile>0) || (GraczRozwoj.zycie_pkt >= GraczRozwoj.dostepne_pkt_max && ile>0)){
        audio.PlayOneShot(audioPusty);
        yield break;
    }

    // If the points are outside 0..zycie_pktMax, no change is made, but the empty clip plays and
    // the bar is still redrawn below.
    if(GraczRozwoj.zycie_pkt >= 0 && GraczRozwoj.zycie_pkt < (GraczRozwoj.zycie_pktMax+1)){ // dobra wiadomość jest poprawna liczba, a patek ma jeszcze sens
        GraczRozwoj.zycie_pkt += ile;
        GraczRozwoj.pozostale_pkt -= ile;
    }
    else { // jest złą liczbą!!!
        audio.PlayOneShot(audioPusty);
    }
    
    if(ile > 0)
        audio.PlayOneShot(audioAdd);
    else if (ile < 0)
        audio.PlayOneShot(audioDrop);
    yield return new WaitForEndOfFrame();
    int zycie = GraczRozwoj.zycie_pkt;
    Rect progBar = guiTexture.pixelInset;
    // One point is one pixel of width, so 37 points give a 37-pixel bar.
    progBar.width = zycie;
    guiTexture.pixelInset = progBar;
    info.guiText.text = string.Empty+GraczRozwoj.zycie_pkt;
    StartCoroutine(Skacz());
}

/// <summary>
/// Runs about 32 frames, with czas growing 0.032 per frame. The font starts at 24, and at czas 0.5,
/// Bounce2 gives about 0.92, for a size of 14.
/// </summary>
public IEnumerator Skacz(){
    czas = 0;
    while (czas < 1) {
        czas += 0.032f;
        wielkosc = Bounce2 (czas);
        info.guiText.fontSize = (int)(24 - 10*wielkosc);
        yield return null;
    }
    czas = 1;
}

public float Bounce2 (float x){
    return Mathf.Sin (4*x*x) * (1-x) + x;
}
}
