/*
 * Applies knockback to a CharacterController: AddImpact adds force divided by mass to impact and
 * turns any downward push upward, while Update moves the controller by that amount whenever its
 * magnitude exceeds 0.2 and eases it toward zero each frame.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class ImpactReceiver : MonoBehaviour
{
	public float mass;

	public Vector3 impact;

	private CharacterController character;

	public ImpactReceiver()
	{
		mass = 2f;
		impact = Vector3.zero;
	}

	public virtual void Start()
	{
		character = (CharacterController)GetComponent(typeof(CharacterController));
	}

	public virtual void AddImpact(Vector3 dir, float force)
	{
		dir.Normalize();
		if (!(dir.y >= 0f))
		{
			dir.y = - dir.y;
		}
		// A force of 200 with mass 2 adds 100 along dir.
		impact += dir.normalized * force / mass;
	}

	public virtual void Update()
	{
		if (!(impact.magnitude <= 0.2f))
		{
			character.Move(impact * Time.deltaTime);
		}
		impact = Vector3.Lerp(impact, Vector3.zero, 5f * Time.deltaTime);
	}

	public virtual void Main()
	{
	}
}
