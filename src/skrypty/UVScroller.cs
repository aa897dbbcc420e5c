/*
 * Scrolls the material's main and bump textures over time at different rates and directions, and
 * turns on the main camera's depth texture when the shader is supported.
 */
using System;
using UnityEngine;

[System.Serializable]
public class UVScroller : MonoBehaviour
{
	public float scrollSpeed;
	
	public UVScroller ()
	{
		scrollSpeed = 0.1f;
	}
	
	
	
	public virtual void Update ()
	{
		if (renderer.material.shader.isSupported)
		{
			Camera.main.depthTextureMode |= DepthTextureMode.Depth;
		}
		
		float offset = Time.time * scrollSpeed;
		
		renderer.material.SetTextureOffset ("_BumpMap", new Vector2(offset / -7, offset));
		renderer.material.SetTextureOffset ("_MainTex", new Vector2(offset / 10, offset));
	}
	

	
	public virtual void Main()
	{
	}
}
