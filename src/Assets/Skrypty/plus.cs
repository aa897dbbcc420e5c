using UnityEngine;
using System.Collections;

[System.Serializable]
public class plus : MonoBehaviour { // skrypt przywiązany do paneli rozwoju i statystyk
public GameObject pozostalePunkty;

public GameObject bar;
public float czas;
public bool mozeDac;
 

public Color32 colorNormal = new Color32(128, 128, 128, 128); 
public Color32 colorHover = new Color32(128, 128, 128, 255);
public Color32 colorClick = new Color32(0, 210, 0, 128); // kolor zielony
 
public bool klikniete;

public AudioClip audioPusty; // audiolika

public void Start () {
    klikniete = false;
    pozostalePunkty = GameObject.Find ("a_points_left").gameObject;
    czas = Time.time;
}

public IEnumerator OnMouseDrag () { // czyli wszystko co dzieje sie po naciśnięciu myszki i jest wciskana - może to być "przeciąganie"
// Same inactive rule as in minus: at an alpha of 0.4 or less a held button does nothing.
if(!(guiTexture.color.a <= 0.4f)){ // jeżeli przezroczystość nie pozwala na zmianę wyglądu to nic nie rób - ta opcja jest nieaktywna
    yield return new WaitForEndOfFrame();
    guiTexture.color = colorClick;
    // Holding the button adds at most one point every 0.1 s.
    if(czas + 0.1f < Time.time){
        if(GraczRozwoj.pozostale_pkt > 0){ // jeżeli jest pozostały choć jeden punkt zrób:
            yield return bar.GetComponent<zmien>().Zmien(1); // plus 1
            czas = Time.time;
        }
        else{ // jeżeli pozostał zero punktów:
            audio.PlayOneShot(audioPusty); // audio brak punktów
            // czas is also reset here, so with no points left the empty sound repeats at most
            // every 0.1 s.
            czas = Time.time;
        }
        pozostalePunkty.GetComponent<GUI_pointsLeft>().WczytajPozostalePunkty();
    }    
}
}

public void OnMouseOver () {
    if(!klikniete)
        if(!(guiTexture.color.a <= 0.4f)) // jeżeli guiTexture.color również na to pozwala
            guiTexture.color = colorHover;
}

public void OnMouseExit () {
    if(!(guiTexture.color.a <= 0.7f)){ // jeżeli jest przyciskiem aktywnym - 70%
        guiTexture.color = colorNormal;
        klikniete = false;
    }
}

public void OnMouseDown () {
    if(!(guiTexture.color.a <= 0.4f))
        klikniete = true;
}

public void OnMouseUp () {
    klikniete = false;
    guiTexture.color = colorNormal;
}
}
