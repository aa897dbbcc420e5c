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
            float __size2;
            Color __color;
            Color _color = guiTexture.color;
            _color.a = __size2 = alfaPoczatkowa;
            guiTexture.color = __color = _color;
        }
    }

    public virtual void Update()
    {
    }

    public virtual void OnMouseOver()
    {
        if (guiTexture)
        {
            float __size3;
            Color __color2;
            Color _color2 = guiTexture.color;
            _color2.a = __size3 = alfaHover;
            guiTexture.color = __color2 = _color2;
        }
    }

    public virtual void OnMouseExit()
    {
        if (guiTexture)
        {
            float __size4;
            Color __color3;
            Color _color3 = guiTexture.color;
            _color3.a = __size4 = alfaPoczatkowa;
            guiTexture.color = __color3 = _color3;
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
