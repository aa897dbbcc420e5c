/*
 * Turns a GUITexture into a clickable link. It rests at alfaPoczatkowa opacity, brightens to
 * alfaHover while the pointer is over it, and drops back when the pointer leaves. A click opens
 * the strona address with Application.OpenURL.
 */
using System;
using UnityEngine;

[Serializable]
public class link_www : MonoBehaviour
{
    public string strona;
    public float alfaPoczatkowa;
    public float alfaHover;

    public link_www()
    {
        strona = "http://www.studio.example";
        alfaPoczatkowa = 0.3f;
        alfaHover = 0.5f;
    }

    public virtual void Start()
    {
        // Only the alpha channel changes, and the guard skips objects without a GUITexture.
        // OnMouseDown has no such guard.
        if (guiTexture)
        {
            Color kolor = guiTexture.color;
            kolor.a = alfaPoczatkowa;
            guiTexture.color = kolor;
        }
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseOver()
    {
        if (guiTexture)
        {
            Color kolor = guiTexture.color;
            kolor.a = alfaHover;
            guiTexture.color = kolor;
        }
    }

    public virtual void OnMouseExit()
    {
        if (guiTexture)
        {
            Color kolor = guiTexture.color;
            kolor.a = alfaPoczatkowa;
            guiTexture.color = kolor;
        }
    }

    public virtual void OnMouseDown()
    {
        Application.OpenURL(strona);
    }

    public virtual void Main()
    {
    }
}
