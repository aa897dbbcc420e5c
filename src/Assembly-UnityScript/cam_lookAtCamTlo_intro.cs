/// <summary>
/// Intro version of the camera. Each frame it eases the field of view toward 60 plus a random value
/// that changes every 8 seconds, aims at a point offset (2,3,0) from pijaka, and lerps local y and
/// x toward base values shifted by the mouse position clamped to the screen.
/// </summary>
[System.Serializable()]
public class cam_lookAtCamTlo_intro : UnityEngine.MonoBehaviour {
    
    public UnityEngine.Transform pijaka;
    
    public float predkosc = 2F;
    
    public float losowa1 = 0F;
    
    public float losowa2 = 0F;
    
    public virtual System.Collections.IEnumerator Losuj() {
        for (; ; ) {
            losowa1 = UnityEngine.Random.Range(-4F, 4F);
            losowa2 = UnityEngine.Random.Range(-0.2F, 0.2F);
            yield return new UnityEngine.WaitForSeconds(8F);
        }
    }
    
    public virtual System.Collections.IEnumerator Start() {
        StartCoroutine_Auto(this.Losuj());
        for (; ; ) {
            // Losuj keeps losowa1 between -4 and 4, so the field of view eases toward a value from
            // 56 to 64.
            camera.fov = UnityEngine.Mathf.SmoothStep(camera.fov, (60 + losowa1), 0.04F);
            float zmiennaX = UnityEngine.Input.mousePosition.x;
            float zmiennaY = UnityEngine.Input.mousePosition.y;
            if (!(zmiennaX <= UnityEngine.Screen.width)) {
                zmiennaX = UnityEngine.Screen.width;
            }
            if (!(zmiennaX >= 0)) {
                zmiennaX = 0;
            }
            if (!(zmiennaY <= UnityEngine.Screen.height)) {
                zmiennaY = UnityEngine.Screen.height;
            }
            if (!(zmiennaY >= 0)) {
                zmiennaY = 0;
            }
            transform.LookAt((pijaka.position + new UnityEngine.Vector3(2F, 3F, 0)));
            UnityEngine.Vector3 localPosition;
            localPosition = transform.localPosition;
            // A mouse below the screen centre raises the target y. At the bottom edge of a screen
            // 800 high, the offset is 400*0.015=6.
            localPosition.y = UnityEngine.Mathf.Lerp(transform.localPosition.y, (2.612305F + ((UnityEngine.Screen.height * 0.5F) - zmiennaY) * 0.015F), 0.04F);
            transform.localPosition = localPosition;
            UnityEngine.Vector3 localPosition2;
            localPosition2 = transform.localPosition;
            // The sign is reversed relative to the mouse, so moving the mouse right lowers the
            // target x. At the right edge of a 1000-wide screen, the offset is -7.5.
            localPosition2.x = UnityEngine.Mathf.Lerp(transform.localPosition.x, (1.87861F + ((UnityEngine.Screen.width * 0.5F) - zmiennaX) * 0.015F), 0.04F);
            transform.localPosition = localPosition2;
            yield return null;
        }
    }
    
    public virtual void LateUpdate() {
    }
    
    public virtual void Main() {
    }
}
