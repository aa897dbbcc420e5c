/*
 * Active only while _questStat.q16 equals 1, rechecked each frame; space, either mouse button or
 * "0" calls q16_dodaj(true) on the parent's _quest component.
 */
using UnityEngine;

public class q16_dzialanie : MonoBehaviour
{

	void Start ()
	{
		if (_questStat.q16 != 1)
			this.gameObject.active = false;
	}

	void Update ()
	{
		if (_questStat.q16 != 1)
			this.gameObject.active = false;
		else
		if (Input.GetKeyDown (KeyCode.Space) || Input.GetKeyDown (KeyCode.Mouse0) || Input.GetKeyDown (KeyCode.Mouse1) || Input.GetKeyDown ("0"))
		{
			(this.transform.parent.gameObject.GetComponent(typeof(_quest)) as _quest).q16_dodaj(true);
		}
	}
}
