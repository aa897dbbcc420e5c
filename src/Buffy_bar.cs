/*
 * Shows and edits the buffy_pkt stat kept in GraczRozwoj. ZmienTo checks the limits, moves points
 * between buffy_pkt and pozostale_pkt and plays a sound. After the frame ends it resizes the
 * GUITexture to the new value and relabels info, and Skacz then pulses the label font through
 * Bounce2. Start runs ZmienTo(0) so the bar draws the stored value.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Buffy_bar : MonoBehaviour
{
	public GameObject info;

	public AudioClip audioAdd;

	public AudioClip audioDrop;

	public AudioClip audioPusty;

	private float wielkosc;

	private float czas;

	public virtual void Start()
	{
		StartCoroutine(ZmienTo(0));
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator ZmienTo(int ile)
	{
		// Refuses with audioPusty when lowering from 0, when raising at buffy_pktMax, or when
		// raising once buffy_pkt reaches dostepne_pkt_max, so every raise is blocked while that
		// cap is 0.
		if ((GraczRozwoj.buffy_pkt == 0 && ile < 0) || (GraczRozwoj.buffy_pkt == GraczRozwoj.buffy_pktMax && ile > 0) || (GraczRozwoj.buffy_pkt >= GraczRozwoj.dostepne_pkt_max && ile > 0))
		{
			audio.PlayOneShot(audioPusty);
			yield break;
		}
		if (GraczRozwoj.buffy_pkt >= 0 && GraczRozwoj.buffy_pkt < GraczRozwoj.buffy_pktMax + 1)
		{
			GraczRozwoj.buffy_pkt += ile;
			GraczRozwoj.pozostale_pkt -= ile;
		}
		else
		{
			audio.PlayOneShot(audioPusty);
		}
		if (ile > 0)
		{
			audio.PlayOneShot(audioAdd);
		}
		else if (ile < 0)
		{
			audio.PlayOneShot(audioDrop);
		}
		yield return new WaitForEndOfFrame();
		var pixelInset = guiTexture.pixelInset;
		pixelInset.width = GraczRozwoj.buffy_pkt;
		guiTexture.pixelInset = pixelInset;
		info.guiText.text = RuntimeServices.op_Addition(string.Empty, GraczRozwoj.buffy_pkt);
		StartCoroutine(Skacz());
	}

	public virtual IEnumerator Skacz()
	{
		czas = 0;
		while (czas < 1)
		{
			czas += 0.032f;
			wielkosc = Bounce2(czas);
			info.guiText.fontSize = (int)(24 - 10 * wielkosc);
			yield return null;
		}
		czas = 1;
	}

	public virtual float Bounce2(float x)
	{
		return Mathf.Sin(4 * (x * x)) * (1 - x) + x;
	}

	public virtual void Main()
	{
	}
}
