/*
 * Follows the object tagged "Player" in LateUpdate. X stays 3.3 behind the player and Z matches
 * the player exactly. Y eases toward a target height that is only recomputed while the player's
 * CharacterController is grounded.
 */
using System;
using UnityEngine;

[Serializable]
public class PolozenieKamery : MonoBehaviour
{
	public Transform gracz;

	public CharacterController controller;

	public float pozycjaWPionie;

	public float wysokoscWPionie;

	public float szybkoscKemeryWPionie;

	public Color myColor;

	public Camera kamera;

	public PolozenieKamery()
	{
		// Height above the player kept while grounded. OdzyskajPozycje uses the same 7.6 as a
		// literal.
		wysokoscWPionie = 7.6f;
	}

	public virtual void  Start()
	{
		gracz = GameObject.FindGameObjectWithTag("Player").transform;
		controller = (CharacterController)gracz.GetComponent(typeof(CharacterController));
		// The first target is 9 above the player, which differs from the grounded 7.6, so the
		// camera drifts down once the player first lands.
		pozycjaWPionie = gracz.transform.position.y + 9;
		szybkoscKemeryWPionie = 0.9f;
		kamera = GameObject.FindWithTag("MainCamera").camera;
	}

	public virtual void  LateUpdate()
	{
		// LateUpdate runs after every Update, so this reads the player's position after it has
		// moved this frame.
		float x = gracz.transform.position.x - 3.3f;
		Vector3 pozycja = transform.position;
		pozycja.x = x;
		transform.position = pozycja;
		pozycja = transform.position;
		pozycja.z = gracz.transform.position.z;
		transform.position = pozycja;
		// While the player is airborne the target height is frozen, so jumps and falls do not pull
		// the camera until the player lands.
		if (controller.isGrounded)
		{
			pozycjaWPionie = gracz.transform.position.y + wysokoscWPionie;
		}
		// The lerp step is 0.9 * deltaTime. At 60 fps that covers about 1.5% of the remaining gap
		// per frame.
		float y = Mathf.Lerp(transform.position.y, pozycjaWPionie, szybkoscKemeryWPionie * Time.deltaTime);
		pozycja = transform.position;
		pozycja.y = y;
		transform.position = pozycja;
	}

	/// <summary>
	/// Snaps Y straight to 7.6 above the player, with no easing. X, Z and the stored target are
	/// left alone.
	/// </summary>
	public virtual void  OdzyskajPozycje()
	{
		float y = gracz.transform.position.y + 7.6f;
		Vector3 pozycja = transform.position;
		pozycja.y = y;
		transform.position = pozycja;
	}

	public virtual void  Main()
	{
	}
}
