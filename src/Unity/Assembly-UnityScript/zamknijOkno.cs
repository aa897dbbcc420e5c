/*
 * Close button for the development screens. It swaps between normal and hover textures and locks
 * its own hover on enable. When clicked while unlocked, it closes whichever of the help, stats or
 * credits camera views is active.
 */
using System;
using UnityEngine;

[Serializable]
public class zamknijOkno : MonoBehaviour
{
	public GameObject kameraTlo;

	public GameObject kameraUI;

	public GameObject ObslugaOkien;

	public GameObject oknoStatystyk;

	public GameObject oknoPuste;

	public GameObject oknoCredits;

	public Color32 kolorUp;

	public GUITexture przyciskStatow;

	public GUITexture przyciskCredits;

	public hover hoverZablokowany;

	public Texture2D normal1;

	public Texture2D hover1;

	/// <summary>
	/// Each time the button is enabled, its own hover lock coroutine starts.
	/// </summary>
	public virtual void  OnEnable()
	{
		((hover)gameObject.GetComponent(typeof(hover))).StartCoroutine_Auto(((hover)gameObject.GetComponent(typeof(hover))).Zablokuj());
	}

	public virtual void  Update()
	{
	}

	public virtual void  OnMouseOver()
	{
		guiTexture.texture = hover1;
	}

	public virtual void  OnMouseExit()
	{
		guiTexture.texture = normal1;
	}

	public virtual void  OnMouseDown()
	{
		Dzialaj();
	}

	public virtual void  Dzialaj()
	{
		// Clicks are ignored while the referenced hover says it is locked.
		if (hoverZablokowany.zablokowane)
		{
			return;
		}
		// The help, stats and credits checks are separate ifs, so every enabled view gets the same
		// teardown. The teardown disables the view's camera script and starts the camera's Wracaj
		// return. It then sets the window handler's next window to the empty one and locks the
		// stats button's hover. The credits button's hover is locked too, but only if that button
		// is active.
		if (((pozycjaHelp)kameraTlo.GetComponent(typeof(pozycjaHelp))).enabled)
		{
			((pozycjaHelp)kameraTlo.GetComponent(typeof(pozycjaHelp))).enabled = false;
			((cam_lookAtCamTlo)kameraTlo.GetComponent(typeof(cam_lookAtCamTlo))).StartCoroutine_Auto(((cam_lookAtCamTlo)kameraTlo.GetComponent(typeof(cam_lookAtCamTlo))).Wracaj());
			((rozwojObslugaOkien)ObslugaOkien.GetComponent(typeof(rozwojObslugaOkien))).noweOkno = oknoPuste;
			((hover)przyciskStatow.GetComponent(typeof(hover))).StartCoroutine_Auto(((hover)przyciskStatow.GetComponent(typeof(hover))).Zablokuj());
			if (przyciskCredits.gameObject.active)
			{
				((hover)przyciskCredits.GetComponent(typeof(hover))).StartCoroutine_Auto(((hover)przyciskCredits.GetComponent(typeof(hover))).Zablokuj());
			}
		}
		// Same teardown for the stats view.
		if (((pozycjaStatow)kameraTlo.GetComponent(typeof(pozycjaStatow))).enabled)
		{
			((pozycjaStatow)kameraTlo.GetComponent(typeof(pozycjaStatow))).enabled = false;
			((cam_lookAtCamTlo)kameraTlo.GetComponent(typeof(cam_lookAtCamTlo))).StartCoroutine_Auto(((cam_lookAtCamTlo)kameraTlo.GetComponent(typeof(cam_lookAtCamTlo))).Wracaj());
			((rozwojObslugaOkien)ObslugaOkien.GetComponent(typeof(rozwojObslugaOkien))).noweOkno = oknoPuste;
			((hover)przyciskStatow.GetComponent(typeof(hover))).StartCoroutine_Auto(((hover)przyciskStatow.GetComponent(typeof(hover))).Zablokuj());
			if (przyciskCredits.gameObject.active)
			{
				((hover)przyciskCredits.GetComponent(typeof(hover))).StartCoroutine_Auto(((hover)przyciskCredits.GetComponent(typeof(hover))).Zablokuj());
			}
		}
		// Same teardown for the credits view.
		if (((pozycjaCredits)kameraTlo.GetComponent(typeof(pozycjaCredits))).enabled)
		{
			((pozycjaCredits)kameraTlo.GetComponent(typeof(pozycjaCredits))).enabled = false;
			((cam_lookAtCamTlo)kameraTlo.GetComponent(typeof(cam_lookAtCamTlo))).StartCoroutine_Auto(((cam_lookAtCamTlo)kameraTlo.GetComponent(typeof(cam_lookAtCamTlo))).Wracaj());
			((rozwojObslugaOkien)ObslugaOkien.GetComponent(typeof(rozwojObslugaOkien))).noweOkno = oknoPuste;
			((hover)przyciskStatow.GetComponent(typeof(hover))).StartCoroutine_Auto(((hover)przyciskStatow.GetComponent(typeof(hover))).Zablokuj());
			if (przyciskCredits.gameObject.active)
			{
				((hover)przyciskCredits.GetComponent(typeof(hover))).StartCoroutine_Auto(((hover)przyciskCredits.GetComponent(typeof(hover))).Zablokuj());
			}
		}
	}

	public virtual void  Main()
	{
	}
}
