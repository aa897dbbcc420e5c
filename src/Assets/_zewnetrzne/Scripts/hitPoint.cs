/*
 * Draws a negated damage number at a world position on every GUI pass, using the position set by
 * PokazHitPoint and the main camera found in Start.
 */
using UnityEngine;

public class hitPoint : MonoBehaviour {

    public float ileHitPoint;
    public Vector3 gdzieHitPoint;
    public Vector3 screenPos;
    public Camera kamera;
    // Update is called once per frame
	public virtual void Update () {
	
	}
    public virtual void Start() {
        kamera = GameObject.FindWithTag("MainCamera").camera;
    }

    public virtual void PokazHitPoint(float ile, Vector3 gdzie) {
        ileHitPoint = ile;
        gdzieHitPoint = gdzie;
    }

    public virtual void OnGUI() {
        screenPos = kamera.WorldToScreenPoint(gdzieHitPoint);
        // Screen y is flipped because GUI rects grow downward.
        GUI.Label(new Rect(screenPos.x, Screen.height - screenPos.y, 80, 70), (-ileHitPoint).ToString());
    }

    public virtual void Main () {
	
	}
}
