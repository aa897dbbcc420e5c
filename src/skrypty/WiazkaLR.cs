using System;
using UnityEngine;

/// <summary>
/// ExecuteInEditMode also redraws the curve while editing the scene.
/// </summary>
[System.Serializable]
[ExecuteInEditMode]
public class WiazkaLR : MonoBehaviour
{
	
	// Game objects between which this line is drawn
	public GameObject start;
	public GameObject startTangentPoint;
	public GameObject end;	
	public GameObject endTangentPoint;	
	
	public Color color = Color.white;
	public float width = 1.0F;
	public int  numberOfPoints = 10;
	
	
	public WiazkaLR ()
	{
	}
	
	public virtual void Start ()
	{
		LineRenderer renderer = (LineRenderer)GetComponent(typeof(LineRenderer));
		// Positions below are world coordinates, so the renderer must not apply its own transform.
		renderer.useWorldSpace = true;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		LineRenderer renderer = (LineRenderer)GetComponent(typeof(LineRenderer));
		
		// If any of the gameobjects aren't assigned then don't draw the line
		if (null == renderer || null == start || null == startTangentPoint || null == end  || null == endTangentPoint)
			return;
		
		if (numberOfPoints > 0) {
			// Zero or negative counts leave the vertex count unchanged and draw nothing.
			renderer.SetVertexCount(numberOfPoints);
		}
		
		// Define points
		Vector3 P0 = start.transform.position;
		Vector3 P1 = end.transform.position;
		// Tangents are offsets to the handle objects; moving a handle farther bends the curve
		// more.
		Vector3 T0 = startTangentPoint.transform.position - start.transform.position;
		Vector3 T1 = endTangentPoint.transform.position - end.transform.position;
		
		// Figure out points along the Hermite spline, P(t) = H1(t)P0 + H2(t)P1 + H3(t)T0 + H4(t)T1,
		// a weighted sum of the tangents and other variables
		// where H1(t) = 2t^3 - 3t^2 + 1, H2(t) = -2t^3 + 3t^2
		//       H3(t) = t^3 - 2t^2 + t, H4(t) = t^3 - t^2
		// see http://en.wikipedia.org/wiki/Cubic_Hermite_spline
		Vector3 P = Vector3.zero;
		for (int i = 0; i < numberOfPoints; i++) {
			
			// t spans 0 to 1 inclusive so the ends sit exactly on start and end; 10 points step by
			// 1/9, a single point sits at start.
			float t = numberOfPoints > 1 ? i / (numberOfPoints - 1.0f) : 0;
			P = (2.0F * t * t * t - 3.0F * t * t + 1.0F) * P0 +
				(t * t * t - 2.0F * t * t + t) * T0 +
				(-2.0F * t * t * t + 3.0F * t * t) * P1 +
				(t * t * t - t * t) * T1;
		
			renderer.SetPosition(i, P);
		}
	}
	
	public virtual void Main()
	{
	}
}
