using UnityEngine;
using System.Collections;

[System.Serializable]
public class Obrazenia_bar : MonoBehaviour { // skrypt przywiązany do pasków Obrażeń z Paneli Rozwoju i Statystyk
public GameObject info;

private float wielkosc;
private float czas;
public AudioClip audioAdd; 
public AudioClip audioDrop;
public AudioClip audioPusty; 

public void Start () {StartCoroutine(ZmienTo(0));}

public void Update () {}

/// <summary>
/// Changes the damage points by ile and moves the same amount out of pozostale_pkt. ile 0 only
/// redraws the bar and label, which is how Start uses it.
/// </summary>
public IEnumerator ZmienTo(int ile) {
    // brak akcji jesli pasek jest pusty a chce sie cos odjac lub pasek jest pelny i chcemy dodac
    if((GraczRozwoj.obrazenia_pkt == 0 && ile<0) || (GraczRozwoj.obrazenia_pkt == GraczRozwoj.obrazenia_pktMax && ile>0) || (GraczRozwoj.obrazenia_pkt >= GraczRozwoj.dostepne_pkt_max && ile>0)){
        audio.PlayOneShot(audioPusty);
        yield break;
    }

    if(GraczRozwoj.obrazenia_pkt >= 0 && GraczRozwoj.obrazenia_pkt < (GraczRozwoj.obrazenia_pktMax+1)){ // dobra jest poprawna liczba), a pasek ma jeszcze sens
        GraczRozwoj.obrazenia_pkt += ile;
        GraczRozwoj.pozostale_pkt -= ile;
    }
    else { // jest źle
        audio.PlayOneShot(audioPusty);
    }

    if(ile > 0)
        audio.PlayOneShot(audioAdd);
    else if (ile < 0)
        audio.PlayOneShot(audioDrop);
    yield return new WaitForEndOfFrame();
    int obrazenia = GraczRozwoj.obrazenia_pkt;
    Rect progBar = guiTexture.pixelInset;
    // The bar is one pixel wide per point, so 30 points give a 30-pixel bar.
    progBar.width = obrazenia;
    guiTexture.pixelInset = progBar;
    info.guiText.text = string.Empty + GraczRozwoj.obrazenia_pkt;
    StartCoroutine(Skacz());
}

public IEnumerator Skacz () {
    czas = 0;
    while (czas < 1) {
        czas += 0.032f;
        wielkosc = Bounce2 (czas);
        // Bounce2 goes from 0 to 1, so the font shrinks from 24 to about 14 with a short wobble.
        info.guiText.fontSize = (int)(24 - 10*wielkosc);
        yield return null;
    }
    czas = 1;
}

public float Bounce2 (float x){ 
    return Mathf.Sin (4*x*x) * (1-x) + x; 
}
}
