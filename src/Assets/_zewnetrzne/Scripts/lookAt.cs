/*
 * Keeps this object on the player and turns it toward the point under the mouse on a horizontal
 * plane, in a loop that runs every frame once enabled.
 */
using UnityEngine;
using System.Collections;

public class lookAt : MonoBehaviour {

    public Camera kamera;
    public GameObject gracz;

    public virtual void Avake() {
    }
	public virtual void OnEnable () {
        StartCoroutine(Patrz());
	}
	
	public virtual IEnumerator Patrz () {
        while (true) {
            // Raising the object by 0.3 sets the height of the plane the mouse ray hits.
            transform.position = gracz.transform.position + new Vector3(0, 0.3f, 0);
	        Plane playerPlane = new Plane(Vector3.up, transform.position);
	        Ray ray = kamera.ScreenPointToRay(Input.mousePosition);
            float hitdist = 0;
            if (playerPlane.Raycast(ray, out hitdist)) {
                Vector3 targetPoint = ray.GetPoint(hitdist);
                Quaternion targetRotation = Quaternion.LookRotation(targetPoint - transform.position);
                transform.rotation = targetRotation;
                // After aiming, the object drops back to the player's position. If the ray misses
                // the plane, it stays raised.
                transform.position = gracz.transform.position;
            }
            yield return null;
        }
	}

	public virtual void Main () {
	
	}
}
