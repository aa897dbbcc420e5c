/*
 * Spends or refunds points on GraczRozwoj.shotgun_pkt against pozostale_pkt and shows the count as
 * a bar. ZmienTo(ile) blocks moves past the limits, applies the change and plays a sound. It then
 * waits for the end of the frame, sets the texture width and info text, and starts Skacz to
 * animate the font. Start calls ZmienTo(0) only to draw the current value.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Shotgun_bar : MonoBehaviour
{
    public GameObject info;

    public AudioClip audioAdd;
    public AudioClip audioDrop;
    public AudioClip audioPusty;

    private float wielkosc;
    private float czas;

    public virtual void Start()
    {
        StartCoroutine_Auto(ZmienTo(0));
    }

    public virtual void Update()
    {


    }

    public virtual IEnumerator ZmienTo(int ile)
    {
        // Blocked with the empty sound at zero when removing, and at shotgun_pktMax or
        // dostepne_pkt_max when adding; e.g. dostepne_pkt_max 4 with shotgun_pkt 4 rejects
        // ZmienTo(1).
        if ((GraczRozwoj.shotgun_pkt == 0 && ile < 0) || (GraczRozwoj.shotgun_pkt == GraczRozwoj.shotgun_pktMax && ile > 0) || (GraczRozwoj.shotgun_pkt >= GraczRozwoj.dostepne_pkt_max && ile > 0))
        {

            audio.PlayOneShot(audioPusty);

            yield break;
        }
        else
        {
            // If shotgun_pkt is outside 0..shotgun_pktMax it stays as it is, but the sounds and
            // redraw still run.
            if (GraczRozwoj.shotgun_pkt >= 0 && GraczRozwoj.shotgun_pkt < GraczRozwoj.shotgun_pktMax + 1)
            {
                GraczRozwoj.shotgun_pkt += ile;
                // The two counters move in opposite directions by ile, so their total is unchanged
                // by this step.
                GraczRozwoj.pozostale_pkt -= ile;

            }
            else
            {
                audio.PlayOneShot(audioPusty);
            }
        }


        if (ile > 0) audio.PlayOneShot(audioAdd);
        else if (ile < 0) audio.PlayOneShot(audioDrop);

        yield return new WaitForEndOfFrame();

        // Point count becomes the bar width in pixels.
        float wymiar = GraczRozwoj.shotgun_pkt;
        Rect prostokat = guiTexture.pixelInset;
        prostokat.width = wymiar;
        guiTexture.pixelInset = prostokat;
        info.guiText.text = string.Empty + GraczRozwoj.shotgun_pkt;

        StartCoroutine_Auto(Skacz());

    }

    public virtual IEnumerator Skacz()
    {
        czas = 0;
        while (czas < 1)
        {
            // czas grows by 0.032 per frame, so the loop runs 32 times and ends just past 1.
            czas += 0.032f;
            wielkosc = Bounce2(czas);
            // Font size runs from about 24 at the start to about 14 at the end of the bounce.
            info.guiText.fontSize = (int)(24 - 10 * wielkosc);
            yield return null;
        }
        czas = 1;
    }
    public virtual float Bounce2(float x)
    {
        // Bounce2(0)=0 and Bounce2(1)=1; in between it reaches about 1 near x=0.6 and dips to
        // about 0.89 near x=0.9.
        return Mathf.Sin((4) * (x * x)) * (1 - x) + x;
    }
}
