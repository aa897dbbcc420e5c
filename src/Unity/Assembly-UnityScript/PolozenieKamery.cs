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
		wysokoscWPionie = 7.6f;
	}

	public virtual void  Start()
	{
		gracz = GameObject.FindGameObjectWithTag("Player").transform;
		controller = (CharacterController)gracz.GetComponent(typeof(CharacterController));
		pozycjaWPionie = gracz.transform.position.y + 9;
		szybkoscKemeryWPionie = 0.9f;
		kamera = GameObject.FindWithTag("MainCamera").camera;
	}

	public virtual void  LateUpdate()
	{
		float a = gracz.transform.position.x - 3.3f;
		Vector3 b = transform.position;
		b.x = a;
		Vector3 position;
		transform.position = position = b;
		float d;
		Vector3 c = transform.position;
		c.z = d = gracz.transform.position.z;
		Vector3 position2;
		transform.position = position2 = c;
		if (controller.isGrounded)
		{
			pozycjaWPionie = gracz.transform.position.y + wysokoscWPionie;
		}
		float e = Mathf.Lerp(transform.position.y, pozycjaWPionie, szybkoscKemeryWPionie * Time.deltaTime);
		Vector3 g = transform.position;
		g.y = e;
		Vector3 position3;
		transform.position = position3 = g;
	}

	public virtual void  OdzyskajPozycje()
	{
		float a = gracz.transform.position.y + 7.6f;
		Vector3 b = transform.position;
		b.y = a;
		Vector3 position;
		transform.position = position = b;
	}

	public virtual void  Main()
	{
	}
}
