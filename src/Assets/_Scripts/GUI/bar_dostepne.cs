/*
 * Once the first frame ends, sets this GUI texture's width in pixels to
 * GraczRozwoj.dostepne_pkt_max, the cap the point bars check against.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bar_dostepne : MonoBehaviour
{
    public virtual IEnumerator Start()
    {

        yield return new WaitForEndOfFrame();

        int wymiar = GraczRozwoj.dostepne_pkt_max;
        Rect prostokat = guiTexture.pixelInset;
        prostokat.width = wymiar;
        guiTexture.pixelInset = prostokat;

    }

    public virtual void Update()
    {

    }
}
