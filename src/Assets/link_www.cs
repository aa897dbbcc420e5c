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
        if (guiTexture)
        {
            Color _color = guiTexture.color;
            _color.a = alfaPoczatkowa;
            guiTexture.color = _color;
        }
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseOver()
    {
        if (guiTexture)
        {
            Color _color2 = guiTexture.color;
            _color2.a = alfaHover;
            guiTexture.color = _color2;
        }
    }

    public virtual void OnMouseExit()
    {
        if (guiTexture)
        {
            Color _color3 = guiTexture.color;
            _color3.a = alfaPoczatkowa;
            guiTexture.color = _color3;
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
