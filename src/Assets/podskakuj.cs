/*
 * Animates GUI elements. A GUITexture pops in from zero size with an elastic overshoot when the
 * object starts. A GUIText instead records its font size for Skacz, which this class never starts
 * itself. Both coroutines share czas and advance it from 0 to 1 at oIleSpowolnic per second.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class podskakuj : MonoBehaviour
{
    private float wielkosc;
    private float czas;
    private int wielkoscFontu;
    public float oIleSpowolnic;
    public int oIlePowiekszycOd;
    public int oIlePowiekszycDo;
    public float czekajOd;
    public float czekajDo;
    public GUIText guiTextOBW;
    private float szerokosc;
    private float wysokosc;
    public float opoznijO;

    public podskakuj()
    {
        oIleSpowolnic = 1;
        oIlePowiekszycOd = 15;
        oIlePowiekszycDo = 30;
        czekajOd = 0.1f;
        czekajDo = 0.4f;
    }

    public virtual void Start()
    {
        if (guiTexture)
            StartCoroutine(PokazujPrzycisk());
        else
            wielkoscFontu = guiText.fontSize;
    }

    public virtual IEnumerator Skacz()
    {
        guiText.fontSize = wielkoscFontu;
        czas = 0;
        yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(czekajOd, czekajDo));
        // Integer Random.Range excludes its maximum, so by default the extra size is 15 to 29
        // points, and the speed varies by up to 20 percent either way.
        int oIlePowiekszyc = UnityEngine.Random.Range(oIlePowiekszycOd, oIlePowiekszycDo);
        float spowolnienie = oIleSpowolnic * UnityEngine.Random.Range(0.8f, 1.2f);
        while (czas < 1)
        {
            czas += Time.deltaTime * spowolnienie;
            wielkosc = Bounce(czas);
            guiText.fontSize = (int)(wielkoscFontu + wielkosc * oIlePowiekszyc);
            if (guiTextOBW)
                guiTextOBW.fontSize = (int)(wielkoscFontu + wielkosc * oIlePowiekszyc);
            yield return null;
        }
        czas = 1;
    }

    public virtual IEnumerator PokazujPrzycisk()
    {
        czas = 0;
        int poczatkowaSzerokosc = (int)guiTexture.pixelInset.width;
        int poczatkowaWysokosc = (int)guiTexture.pixelInset.height;
        while (czas < 1)
        {
            czas += Time.deltaTime * oIleSpowolnic;
            szerokosc = Berp(0, poczatkowaSzerokosc, czas);
            wysokosc = Berp(0, poczatkowaWysokosc, czas);
            Rect _pixelInset = guiTexture.pixelInset;
            _pixelInset.width = szerokosc;
            guiTexture.pixelInset = _pixelInset;
            Rect _pixelInset2 = guiTexture.pixelInset;
            // Keeps the inset centred on the original half-size. When czas reaches 1, x becomes 0,
            // so the inset's original x and y are lost.
            _pixelInset2.x = poczatkowaSzerokosc * 0.5f - szerokosc * 0.5f;
            guiTexture.pixelInset = _pixelInset2;
            Rect _pixelInset3 = guiTexture.pixelInset;
            _pixelInset3.height = wysokosc;
            guiTexture.pixelInset = _pixelInset3;
            Rect _pixelInset4 = guiTexture.pixelInset;
            _pixelInset4.y = poczatkowaWysokosc * 0.5f - wysokosc * 0.5f;
            guiTexture.pixelInset = _pixelInset4;
            yield return null;
        }
        czas = 1;
    }

    public virtual float Berp(float start, float end, float value)
    {
        value = Mathf.Clamp01(value);
        // The result is 0 at value 0 and about 1.05 at value 0.5, which is (sin(0.805) * 0.5^2.2 +
        // 0.5) * 1.6. At value 1 the sine term vanishes, so the result is exactly end.
        value = (Mathf.Sin(value * Mathf.PI * (0.2f + 2.5f * value * value * value)) * Mathf.Pow(1 - value, 2.2f) + value) * (1 + 1.2f * (1 - value));
        return start + (end - start) * value;
    }

    public virtual float Bounce(float x)
    {
        // A damped oscillation that is 0 at x = 0 and at x = 1. At x = 0.1 it gives sin(1.6) *
        // 0.9, about 0.9, so with 20 extra points the font grows by 18. Negative swings shrink the
        // font below its base size.
        return Mathf.Sin(8 * x * 2) * (1 - x);
    }

    public virtual void Main()
    {
    }
}
