/*
 * Tracks the movement tutorial for quest q1. The object turns itself off at start unless
 * _questStat.q1 is 1. The first press of up, down, left, right and jump each calls q1_dodaj on the
 * parent's _quest component.
 */
using UnityEngine;

public class q1_dzialanie : MonoBehaviour
{
	/// <summary>
	/// Each flag latches true after its direction's first press, so that direction reports to
	/// q1_dodaj only once unless reset.
	/// </summary>
	public bool gora = false;
	public bool dol = false;
	public bool lewo = false;
	public bool prawo = false;
	public bool skok = false;

	void Start ()
	{
		if (_questStat.q1 != 1)
			this.gameObject.active = false;
	}

	void Update ()
	{
		// While Gracz1Stat.tutorialNowy is true, presses are ignored, not remembered for later.
		if (!gora && !Gracz1Stat.tutorialNowy)
		if (Input.GetKeyDown (KeyCode.UpArrow) || Input.GetKeyDown ("w") || Input.GetKeyDown ("z"))
		{
			gora = true;
			(this.transform.parent.gameObject.GetComponent(typeof(_quest)) as _quest).q1_dodaj();
		}

		if (!dol && !Gracz1Stat.tutorialNowy)
		if (Input.GetKeyDown (KeyCode.DownArrow) || Input.GetKeyDown ("s"))
		{
			dol = true;
			(this.transform.parent.gameObject.GetComponent(typeof(_quest)) as _quest).q1_dodaj();
		}

		if (!lewo && !Gracz1Stat.tutorialNowy)
		if (Input.GetKeyDown (KeyCode.LeftArrow) || Input.GetKeyDown ("a") || Input.GetKeyDown ("q"))
		{
			lewo = true;
			(this.transform.parent.gameObject.GetComponent(typeof(_quest)) as _quest).q1_dodaj();
		}

		if (!prawo && !Gracz1Stat.tutorialNowy)
		if (Input.GetKeyDown (KeyCode.RightArrow) || Input.GetKeyDown ("d"))
		{
			prawo = true;
			(this.transform.parent.gameObject.GetComponent(typeof(_quest)) as _quest).q1_dodaj();
		}

		// Jump accepts the same keys as quest q16: space, either mouse button or "0".
		if (!skok && !Gracz1Stat.tutorialNowy)
		if (Input.GetKeyDown (KeyCode.Space) || Input.GetKeyDown (KeyCode.Mouse0) || Input.GetKeyDown (KeyCode.Mouse1) || Input.GetKeyDown ("0"))
		{
			skok = true;
			(this.transform.parent.gameObject.GetComponent(typeof(_quest)) as _quest).q1_dodaj();
		}
	}
}
