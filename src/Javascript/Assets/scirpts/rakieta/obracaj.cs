/*
 * Spins the object about its local z axis and pulses its x and y scale together.
 */
using UnityEngine;

public class obracaj : MonoBehaviour
{
	public float rotacja;
	public float speed = 0.05f;

	void Start()
	{ }

	void FixedUpdate()
	{
		rotacja += speed;
		if (rotacja >= 360)
		{
			rotacja = rotacja - 360;
		}
		Vector3 katy = transform.localEulerAngles;
		katy.z = rotacja;
		transform.localEulerAngles = katy;
		// 50 + 10·sin(0.5t) swings between 40 and 60, with a period of about 12.6 seconds.
		float rozmiar = (50 + (10 * Mathf.Sin(Time.time * 0.5f)));
		Vector3 skala = transform.localScale;
		skala.x = rozmiar;
		transform.localScale = skala;
		skala = transform.localScale;
		skala.y = rozmiar;
		transform.localScale = skala;
	}
}
