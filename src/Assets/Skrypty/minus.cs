using UnityEngine;
using System.Collections;

[System.Serializable]
public class minus : MonoBehaviour { // skrypt przywiązany do przycisku - w panelach: Statystyk i Rozwoju
public GameObject pozostalePunkty;

public GameObject bar;
public float czas;

//kolory; normal -> nie najechany kursorem; hover -> najechany kursorem; click -> po nacisnieciu przycisku
public Color32 colorNormal = new Color32(128, 128, 128, 128); 
public Color32 colorHover = new Color32(128, 128, 128, 255);
public Color32 colorClick = new Color32(0, 210, 0, 128); // kolor zielony
 

public bool klikniete;

public void Start () {
    klikniete = false;
    pozostalePunkty = GameObject.Find ("a_points_left").gameObject;
    czas = Time.time;
}

public void OnMouseDown () {
    // An alpha of 0.4 or less marks the button as inactive, so it neither registers a click nor
    // highlights.
    if(!(guiTexture.color.a <= 0.4f)) // jeżeli przezroczystość wynosi <= 40% nic nie rób : tzn. nieaktywa opcja 
        klikniete = true; // czyli ,że jest w trybie minus, jeżeli nie to nas nie interesuje
}

public void OnMouseUp () {
    klikniete = false;
    guiTexture.color = colorNormal;
}

public void OnMouseExit () {
    // colorNormal has alpha 128, about 0.5, so only a highlighted or clicked button with alpha
    // above 0.7 is reset here.
    if(!(guiTexture.color.a <= 0.7f)){ // jeżeli jest przyciskiem aktywnym - 70%
        guiTexture.color = colorNormal;
        klikniete = false;
    }
}

public void OnMouseOver () {
    if(!klikniete) // tylko jeżeli klikniete ma wartośc false to zmieniaj wyglad po najechaniu
        if(!(guiTexture.color.a <= 0.4f)) // jeżeli guiTexture.color również na to pozwala
            guiTexture.color = colorHover;
}

/// <summary>
/// Unity calls this every frame while the button is held. czas limits changes to one every 0.1 s,
/// so a one-second hold removes about ten points.
/// </summary>
public IEnumerator OnMouseDrag () { // czyli: nacisnij myszke i rób swoje -> przeciąganie
    if(!(guiTexture.color.a <= 0.4f)){ // ponownie sprawdzenie czy przezroczystośc gui pozwala na dalsze operacje
        yield return new WaitForEndOfFrame(); // zapobiega powtarzającemy sie precesowi
        guiTexture.color = colorClick;
        if(czas + 0.1f < Time.time){
            yield return bar.GetComponent<zmien>().Zmien(-1);
            czas = Time.time; // czas
            // The remaining-points label is reloaded only after Zmien has finished.
            pozostalePunkty.GetComponent<GUI_pointsLeft>().WczytajPozostalePunkty();
        }
    }
}
}
