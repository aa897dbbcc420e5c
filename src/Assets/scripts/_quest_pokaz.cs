/*
 * Builds a three-slot quest panel. Start loads each active quest's count and state through the
 * _zapis calls and copies textures, titles and descriptions from the _q_aktywne component. It dims
 * the text and starts one coroutine per slot. Each coroutine sizes its slot's background bar to
 * the progress fraction and raises the icon alpha. Half a second later it either marks the slot
 * finished (everything faded, a sound, a points refresh, an effect on the player) or lowers the
 * icon alpha.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class _quest_pokaz : MonoBehaviour
{
	public GUITexture q_miejsce1;

	public GUITexture q_miejsce2;

	public GUITexture q_miejsce3;

	public GUITexture q_miejsce1bg;

	public GUITexture q_miejsce2bg;

	public GUITexture q_miejsce3bg;

	public GUIText q_miejsce1_nazwa;

	public GUIText q_miejsce2_nazwa;

	public GUIText q_miejsce3_nazwa;

	public GUIText q_miejsce1_opis;

	public GUIText q_miejsce2_opis;

	public GUIText q_miejsce3_opis;

	public int q_miejsce1_liczba;

	public int q_miejsce2_liczba;

	public int q_miejsce3_liczba;

	public int q_miejsce1_liczbaMax;

	public int q_miejsce2_liczbaMax;

	public int q_miejsce3_liczbaMax;

	public GameObject q_wykonany;

	/// <summary>
	/// Static, so the count of finished slots is shared by every instance and is not saved with the
	/// object.
	/// </summary>
	[NonSerialized]
	public static int ileWykonanychQ;

	/// <summary>
	/// Player transform, found by the "Player" tag in Start; finished-quest effects are spawned at
	/// it and attached to it.
	/// </summary>
	private Transform gracz;

	public AudioClip gWykonanyAudio;

	public GUI_PointsLeftGame GUI_PointsLeftGameSCR;

	public virtual void Start()
	{
		// Start needs an object named "__questy_aktywne" with a _q_aktywne component and an object
		// tagged "Player"; if either lookup finds nothing, it fails with a null reference.
		_q_aktywne aktywne = (_q_aktywne)GameObject.Find("__questy_aktywne").gameObject.GetComponent(typeof(_q_aktywne));
		this.gracz = GameObject.FindGameObjectWithTag("Player").transform;
		// The loaded counts overwrite the component's fields and are read back below, while the
		// maximum values are used as the component already holds them.
		aktywne.q_miejsce1Liczba = _zapis.WczytajQuestyLiczba(_questStat.aktywnyQuest1);
		aktywne.q_miejsce2Liczba = _zapis.WczytajQuestyLiczba(_questStat.aktywnyQuest2);
		aktywne.q_miejsce3Liczba = _zapis.WczytajQuestyLiczba(_questStat.aktywnyQuest3);
		q_miejsce1.texture = aktywne.q_miejsce1Tex;
		q_miejsce2.texture = aktywne.q_miejsce2Tex;
		q_miejsce3.texture = aktywne.q_miejsce3Tex;
		q_miejsce1_nazwa.text = aktywne.q_miejsce1Nazwa;
		q_miejsce2_nazwa.text = aktywne.q_miejsce2Nazwa;
		q_miejsce3_nazwa.text = aktywne.q_miejsce3Nazwa;
		q_miejsce1_opis.text = aktywne.q_miejsce1Opis;
		q_miejsce2_opis.text = aktywne.q_miejsce2Opis;
		q_miejsce3_opis.text = aktywne.q_miejsce3Opis;
		// The third argument selects the branch in each coroutine: 2 means finished. Each
		// coroutine runs up to its first yield before StartCoroutine returns, so bar heights and
		// the 0.8 icon alpha are set at once.
		StartCoroutine(UaktualnijMiejsce1(aktywne.q_miejsce1Liczba, aktywne.q_miejsce1LiczbaMax, _zapis.WczytajQuestaNr(_questStat.aktywnyQuest1)));
		StartCoroutine(UaktualnijMiejsce2(aktywne.q_miejsce2Liczba, aktywne.q_miejsce2LiczbaMax, _zapis.WczytajQuestaNr(_questStat.aktywnyQuest2)));
		StartCoroutine(UaktualnijMiejsce3(aktywne.q_miejsce3Liczba, aktywne.q_miejsce3LiczbaMax, _zapis.WczytajQuestaNr(_questStat.aktywnyQuest3)));
		// Titles are set to half alpha and descriptions to 0.3; only alpha changes, and the RGB of
		// each material is kept.
		Color kolor = q_miejsce1_nazwa.material.color;
		kolor.a = 0.5f;
		q_miejsce1_nazwa.material.color = kolor;
		kolor = q_miejsce2_nazwa.material.color;
		kolor.a = 0.5f;
		q_miejsce2_nazwa.material.color = kolor;
		kolor = q_miejsce3_nazwa.material.color;
		kolor.a = 0.5f;
		q_miejsce3_nazwa.material.color = kolor;
		kolor = q_miejsce1_opis.material.color;
		kolor.a = 0.3f;
		q_miejsce1_opis.material.color = kolor;
		kolor = q_miejsce2_opis.material.color;
		kolor.a = 0.3f;
		q_miejsce2_opis.material.color = kolor;
		kolor = q_miejsce3_opis.material.color;
		kolor.a = 0.3f;
		q_miejsce3_opis.material.color = kolor;
		// Resetting after the coroutines start is still safe, because increments happen only after
		// their half-second wait.
		ileWykonanychQ = 0;
	}

	public virtual void Update()
	{
	}

	public virtual void OdtworzDzwiek()
	{
		// Uses the AudioSource on this object, which must exist for the sound to play.
		base.audio.PlayOneShot(gWykonanyAudio);
	}

	/// <summary>
	/// Bar height is 30 pixels times liczba/liczbaMax. For example, 3 of 4 gives 30 * 0.75 = 22.5.
	/// A maximum of 0 gives height 0 rather than a division. A finished slot keeps its current bar
	/// until after the wait.
	/// </summary>
	public virtual IEnumerator UaktualnijMiejsce1(int liczba, int liczbaMax, int czyWykonane)
	{
		if (czyWykonane != 2 && liczbaMax != 0)
		{
			Rect tlo = q_miejsce1bg.pixelInset;
			tlo.height = 30f * ((float)liczba * 1f / ((float)liczbaMax * 1f));
			q_miejsce1bg.pixelInset = tlo;
		}
		else if (czyWykonane != 2 && liczbaMax == 0)
		{
			Rect tlo = q_miejsce1bg.pixelInset;
			tlo.height = 0f;
			q_miejsce1bg.pixelInset = tlo;
		}
		Color kolor = q_miejsce1.color;
		kolor.a = 0.8f;
		q_miejsce1.color = kolor;
		// Holds the 0.8 alpha for half a second before the final state is applied.
		yield return new WaitForSeconds(0.5f);
		// The finished slot gets a full 30-pixel bar, and its bar, title, icon and description all
		// drop to 0.1 alpha.
		if (czyWykonane == 2)
		{
			Rect tlo = q_miejsce1bg.pixelInset;
			tlo.height = 30f;
			q_miejsce1bg.pixelInset = tlo;
			kolor = q_miejsce1bg.color;
			kolor.a = 0.1f;
			q_miejsce1bg.color = kolor;
			kolor = q_miejsce1_nazwa.material.color;
			kolor.a = 0.1f;
			q_miejsce1_nazwa.material.color = kolor;
			kolor = q_miejsce1.color;
			kolor.a = 0.1f;
			q_miejsce1.color = kolor;
			kolor = q_miejsce1_opis.material.color;
			kolor.a = 0.1f;
			q_miejsce1_opis.material.color = kolor;
			OdtworzDzwiek();
			// Refreshes the points display once for each finished slot.
			GUI_PointsLeftGameSCR.WczytajPozostalePunkty();
			GameObject efekt = (GameObject)Instantiate(q_wykonany, gracz.transform.position, Quaternion.identity);
			// Parenting makes the effect follow the player instead of staying where it spawned.
			efekt.transform.parent = gracz.transform;
			// Counts one per finished slot, so with all three slots finished it reaches 3.
			ileWykonanychQ++;
		}
		else
		{
			// Unfinished slots settle at 0.3 icon alpha, with their bar left at the progress
			// height.
			kolor = q_miejsce1.color;
			kolor.a = 0.3f;
			q_miejsce1.color = kolor;
		}
	}

	/// <summary>
	/// Same steps as slot 1, applied to the slot 2 fields.
	/// </summary>
	public virtual IEnumerator UaktualnijMiejsce2(int liczba, int liczbaMax, int czyWykonane)
	{
		if (czyWykonane != 2 && liczbaMax != 0)
		{
			Rect tlo = q_miejsce2bg.pixelInset;
			tlo.height = 30f * ((float)liczba * 1f / ((float)liczbaMax * 1f));
			q_miejsce2bg.pixelInset = tlo;
		}
		else if (czyWykonane != 2 && liczbaMax == 0)
		{
			Rect tlo = q_miejsce2bg.pixelInset;
			tlo.height = 0f;
			q_miejsce2bg.pixelInset = tlo;
		}
		Color kolor = q_miejsce2.color;
		kolor.a = 0.8f;
		q_miejsce2.color = kolor;
		yield return new WaitForSeconds(0.5f);
		if (czyWykonane == 2)
		{
			Rect tlo = q_miejsce2bg.pixelInset;
			tlo.height = 30f;
			q_miejsce2bg.pixelInset = tlo;
			kolor = q_miejsce2bg.color;
			kolor.a = 0.1f;
			q_miejsce2bg.color = kolor;
			kolor = q_miejsce2_nazwa.material.color;
			kolor.a = 0.1f;
			q_miejsce2_nazwa.material.color = kolor;
			kolor = q_miejsce2.color;
			kolor.a = 0.1f;
			q_miejsce2.color = kolor;
			kolor = q_miejsce2_opis.material.color;
			kolor.a = 0.1f;
			q_miejsce2_opis.material.color = kolor;
			OdtworzDzwiek();
			GUI_PointsLeftGameSCR.WczytajPozostalePunkty();
			GameObject efekt = (GameObject)Instantiate(q_wykonany, gracz.transform.position, Quaternion.identity);
			efekt.transform.parent = gracz.transform;
			ileWykonanychQ++;
		}
		else
		{
			kolor = q_miejsce2.color;
			kolor.a = 0.3f;
			q_miejsce2.color = kolor;
		}
	}

	/// <summary>
	/// Same steps as slot 1, applied to the slot 3 fields.
	/// </summary>
	public virtual IEnumerator UaktualnijMiejsce3(int liczba, int liczbaMax, int czyWykonane)
	{
		if (czyWykonane != 2 && liczbaMax != 0)
		{
			Rect tlo = q_miejsce3bg.pixelInset;
			tlo.height = 30f * ((float)liczba * 1f / ((float)liczbaMax * 1f));
			q_miejsce3bg.pixelInset = tlo;
		}
		else if (czyWykonane != 2 && liczbaMax == 0)
		{
			Rect tlo = q_miejsce3bg.pixelInset;
			tlo.height = 0f;
			q_miejsce3bg.pixelInset = tlo;
		}
		Color kolor = q_miejsce3.color;
		kolor.a = 0.8f;
		q_miejsce3.color = kolor;
		yield return new WaitForSeconds(0.5f);
		if (czyWykonane == 2)
		{
			Rect tlo = q_miejsce3bg.pixelInset;
			tlo.height = 30f;
			q_miejsce3bg.pixelInset = tlo;
			kolor = q_miejsce3bg.color;
			kolor.a = 0.1f;
			q_miejsce3bg.color = kolor;
			kolor = q_miejsce3_nazwa.material.color;
			kolor.a = 0.1f;
			q_miejsce3_nazwa.material.color = kolor;
			kolor = q_miejsce3.color;
			kolor.a = 0.1f;
			q_miejsce3.color = kolor;
			kolor = q_miejsce3_opis.material.color;
			kolor.a = 0.1f;
			q_miejsce3_opis.material.color = kolor;
			OdtworzDzwiek();
			GUI_PointsLeftGameSCR.WczytajPozostalePunkty();
			GameObject efekt = (GameObject)Instantiate(q_wykonany, gracz.transform.position, Quaternion.identity);
			efekt.transform.parent = gracz.transform;
			ileWykonanychQ++;
		}
		else
		{
			kolor = q_miejsce3.color;
			kolor.a = 0.3f;
			q_miejsce3.color = kolor;
		}
	}
}
