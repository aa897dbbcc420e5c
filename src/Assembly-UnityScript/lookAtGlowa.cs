/// <summary>
/// Turns this object toward the scene point under the mouse, found by a raycast from the main
/// camera against maska. If that point is too close to the player or outside the viewing angle, the
/// object eases back to the player's rotation instead. Start finds the camera and the player by
/// tag, then updates every frame.
/// </summary>
[System.Serializable()]
public class lookAtGlowa : UnityEngine.MonoBehaviour {
    
    public UnityEngine.Camera kamera;
    
    public UnityEngine.GameObject gracz;
    
    public int katPatrzenia = 180;
    
    public bool patrzZPrzodu = false;
    
    public UnityEngine.LayerMask maska = ((UnityEngine.LayerMask) (26880));
    
    public virtual System.Collections.IEnumerator Start() {
        kamera = UnityEngine.GameObject.FindWithTag("MainCamera").camera;
        gracz = UnityEngine.GameObject.FindGameObjectWithTag("Player");
        for (; ; ) {
            UnityEngine.Vector3 targetPoint = this.GetPlacementPoint(UnityEngine.Input.mousePosition.x, UnityEngine.Input.mousePosition.y);
            // The target is raised by 1 before measuring the direction from the player.
            UnityEngine.Vector3 targetDir = ((targetPoint + new UnityEngine.Vector3(0F, 1F, 0F)) - gracz.transform.position);
            UnityEngine.Vector3 forward = gracz.transform.forward;
            float angle = UnityEngine.Vector3.Angle(targetDir, forward);
            // Vector3.Angle never returns more than 180, so with the default katPatrzenia of 180
            // only the distance test can choose the fallback.
            if (((angle > katPatrzenia) || (UnityEngine.Vector3.Distance(gracz.transform.position, targetPoint) < 1))) {
                // Returning to the player's rotation uses half the rate of tracking the target
                // (deltaTime*2 versus deltaTime*4).
                transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, gracz.transform.rotation, (UnityEngine.Time.deltaTime * 2));
            }
            else {
                transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, UnityEngine.Quaternion.LookRotation(targetDir), (UnityEngine.Time.deltaTime * 4));
            }
            yield return null;
        }
    }
    
    public virtual void Update() {
    }
    
    public virtual UnityEngine.Vector3 GetPlacementPoint(float x, float y) {
        UnityEngine.Vector3 mousePosition = new UnityEngine.Vector3(x, y, 0F);
        UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(mousePosition);
        UnityEngine.RaycastHit hitData;
        hitData = new UnityEngine.RaycastHit();
        // Only the direction of the main-camera ray is used. The ray is cast from kamera's
        // position, with unlimited length.
        if (UnityEngine.Physics.Raycast(kamera.transform.position, ray.direction, out hitData, float.PositiveInfinity, maska)) {
            return hitData.point;
        }
        else {
            // When the ray hits nothing, a fixed point is returned, and Start treats it like any
            // other target.
            return new UnityEngine.Vector3(666F, 666F, 666F);
        }
    }
    
    public virtual void Main() {
    }
}
