/*
 * Plays a comic intro and then loads the Game scene. Captions run in their own coroutine alongside
 * the panels, which fade one after another. The object survives the scene load and removes itself
 * once Game is loaded.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class wyswietlajPoKoleiKomiks : MonoBehaviour{

public GUITexture planszaBlank;
public float czasPrzejsca = 1f;
public GUITexture[] plansze;
public float[] czasPlanszy;
public GUIText[] napisy;
public float[] czasNapisy;
public int czekajPoZakonczeniu = 5;

public AudioClip audioRzutObrazka;
public AudioClip audioRzutTekstu;

public IEnumerator Start () { 
    // With pokazujHistorie equal to 4, the comic is skipped.
    if(Gracz1Stat.pokazujHistorie == 4) {Application.LoadLevel("Game"); yield break;}
    StartCoroutine(PokazNapisy());
    for (int i=0; i<plansze.Length; i++){
        if(audioRzutObrazka) audio.PlayOneShot(audioRzutObrazka);
        // czasPlanszy needs at least as many entries as plansze.
        yield return StartCoroutine(Fade(1f, 0.0f, czasPrzejsca, plansze[i]));
        yield return new WaitForSeconds(czasPlanszy[i]);
    }
    yield return new WaitForSeconds(czekajPoZakonczeniu);
    planszaBlank.enabled = true;
    yield return StartCoroutine(Fade(0.0f, 0.5f, czasPrzejsca/4, planszaBlank));
    Color colorFade = planszaBlank.color;
    // The fade stops just short of its end value, and the alpha is then forced to 1.
    colorFade.a = 1;
    planszaBlank.color = colorFade;
    Application.LoadLevel("Game");
}

public IEnumerator PokazNapisy () {
    for (int i=0; i<napisy.Length; i++){
        // A null caption is skipped without waiting its time in czasNapisy.
        if(!napisy[i]){continue;}
        if(audioRzutTekstu) audio.PlayOneShot(audioRzutTekstu);
        yield return new WaitForSeconds(czasNapisy[i]);
        napisy[i].gameObject.SetActiveRecursively(true);
    }
}

public void OnLevelWasLoaded () {
if(Application.loadedLevelName == "Game") DestroyObject(gameObject); // jeżeli wczytano inny poziom zniszcz planszę Blank
}

public IEnumerator Fade (float start, float end, float length, GUITexture co) {
    // At 60 fps with length 1, i reaches 1 in about 60 frames.
    for (float i = 0.0f; i < 1.0f; i += Time.deltaTime * (1.0f / length)) {
        if(co){ // jeżeli istnieje tekstura blank
            float a = Mathf.Lerp(start, end, i);
            Color c = co.color;
            c.a = a;
            co.color = c;
        }
        yield return null;
    }
}

public void Awake () { DontDestroyOnLoad(this.transform.gameObject);/* uczyni komiks niezniszczalnym */ }
}
