/*
 * Moves the character through a CharacterController each frame, with input taken relative to the
 * main camera and scaled by Gracz1Stat.szybkosc. Vertical speed follows gravity, with a jump and
 * an optional second mid-air jump whose heights come from Gracz1Stat.
 */
using System;
using UnityEngine;

[System.Serializable]
public enum CharacterState {
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
}

[System.Serializable]
public enum Fade {
	In = 0,
	Out = 1,
}

[System.Serializable]
public class ThirdPersonController : MonoBehaviour {
	public float grawitacja = 20;
	private CharacterController controller;
	private float predkoscPionowa;
	private bool drugiSkok;

	public virtual void Start () {
		controller = (CharacterController)GetComponent(typeof(CharacterController));
	}

	public virtual void Update () {
		if (Time.timeScale == 0 || !Gracz1Stat.zyje) return;
		// W/A/S/D wzgledem kamery
		Vector3 przod = Camera.main.transform.forward;
		przod.y = 0;
		przod.Normalize();
		// (z, 0, -x) is przod turned 90 degrees about Y, giving the camera's flat right direction
		// for Horizontal input.
		Vector3 ruch = (przod * Input.GetAxis("Vertical") + new Vector3(przod.z, 0, -przod.x) * Input.GetAxis("Horizontal")) * Gracz1Stat.szybkosc;
		if (ruch != Vector3.zero) transform.rotation = Quaternion.LookRotation(ruch);

		if (controller.isGrounded) {
			// A small downward speed while grounded keeps the controller pressed to the floor so
			// isGrounded stays true.
			predkoscPionowa = -1;
			drugiSkok = Gracz1Stat.jumpDouble;
			// v = sqrt(2gh) reaches height h; with grawitacja 20 and jumpHeight 1, that is
			// sqrt(40), about 6.32.
			if (Input.GetButtonDown("Jump")) predkoscPionowa = Mathf.Sqrt(2 * grawitacja * Gracz1Stat.jumpHeight);
		}
		else if (drugiSkok && Input.GetButtonDown("Jump")) {
			predkoscPionowa = Mathf.Sqrt(2 * grawitacja * Gracz1Stat.jumpHeightDouble);
			drugiSkok = false;
		}
		predkoscPionowa -= grawitacja * Time.deltaTime;

		controller.Move((ruch + new Vector3(0, predkoscPionowa, 0)) * Time.deltaTime);
	}
}
