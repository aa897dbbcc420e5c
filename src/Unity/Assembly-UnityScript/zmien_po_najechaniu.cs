/*
 * Swaps the GUITexture's image to logo2 while the mouse is over it and back to logo1 when the
 * mouse leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class zmien_po_najechaniu : MonoBehaviour
{
	public Texture2D logo1;

	public Texture2D logo2;

	public virtual void  Start()
	{
	}

	public virtual void  Update()
	{
	}

	public virtual void  OnMouseOver()
	{
		guiTexture.texture = logo2;
	}

	public virtual void  OnMouseExit()
	{
		guiTexture.texture = logo1;
	}

	public virtual void  Main()
	{
	}
}
