/// <summary>
/// Drives the menu camera from the Start coroutine, once per frame. It eases the field of view
/// toward a value that Losuj changes every 8 seconds, keeps the camera aimed at pijaka, and lerps
/// its local z and y toward base values offset by the mouse position clamped to the screen. When
/// pozycjaStatow, pozycjaHelp or pozycjaCredits on this object is enabled, the mouse x is remapped
/// and Dodawaj grows pozStat, which pulls the target z further back. Wracaj lowers pozStat again.
/// </summary>
[System.Serializable()]
public class cam_lookAtCamTlo : UnityEngine.MonoBehaviour {
    
    public UnityEngine.Transform pijaka;
    
    public float predkosc = 2F;
    
    public float losowa1 = 0F;
    
    public float losowa2 = 0F;
    
    /// <summary>
    /// Extra backward offset for the camera. Dodawaj adds to it only while it is below 180, and
    /// Wracaj subtracts 3 per frame until it is no longer positive, so it can stop slightly below
    /// zero.
    /// </summary>
    public float pozStat = 0F;
    
    public virtual System.Collections.IEnumerator Losuj() {
        for (; ; ) {
            // The field of view targets 60 plus this value, so it lies between 56 and 64.
            losowa1 = UnityEngine.Random.Range(-4F, 4F);
            losowa2 = UnityEngine.Random.Range(-0.2F, 0.2F);
            yield return new UnityEngine.WaitForSeconds(8F);
        }
    }
    
    public virtual System.Collections.IEnumerator Start() {
        bool aktywny = true;
        StartCoroutine_Auto(this.Losuj());
        for (; ; ) {
            // A new Dodawaj runs every frame, and each one adds at most 0.5, so pozStat climbs
            // about 0.5 per frame.
            StartCoroutine_Auto(this.Dodawaj());
            // With t fixed at 0.04, the field of view moves a small step each frame instead of
            // jumping to the target.
            camera.fov = UnityEngine.Mathf.SmoothStep(camera.fov, (60 + losowa1), 0.04F);
            float zmiennaX = UnityEngine.Input.mousePosition.x;
            float zmiennaY = UnityEngine.Input.mousePosition.y;
            // The mouse position can fall outside the window, so both axes are clamped to the
            // screen before they are used.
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
            transform.LookAt(pijaka);
            // All three components must be on this object, because GetComponent returns null when
            // one is missing and reading enabled then throws. For example, x=500 is remapped to
            // 900+100=1000.
            if ((((((pozycjaStatow) (gameObject.GetComponent(typeof(pozycjaStatow)))).enabled == aktywny) || (((pozycjaHelp) (gameObject.GetComponent(typeof(pozycjaHelp)))).enabled == aktywny)) || (((pozycjaCredits) (gameObject.GetComponent(typeof(pozycjaCredits)))).enabled == aktywny))) {
                zmiennaX = (900F + (zmiennaX * 0.2F));
            }
            UnityEngine.Vector3 localPosition;
            localPosition = transform.localPosition;
            // Example: on a 1000-wide screen with the mouse at 500 and pozStat 0, the target is
            // -978.4978. If pozStat is 180, 5.4 more is subtracted, giving -983.8978.
            localPosition.z = UnityEngine.Mathf.Lerp(transform.localPosition.z, (-978.4978F - ((UnityEngine.Screen.width * 0.5F) - zmiennaX) * 0.002F - (pozStat * 0.03F)), 0.04F);
            transform.localPosition = localPosition;
            UnityEngine.Vector3 localPosition2;
            localPosition2 = transform.localPosition;
            localPosition2.y = UnityEngine.Mathf.Lerp(transform.localPosition.y, (-59.71816F - ((UnityEngine.Screen.height * 0.5F) - zmiennaY) * 0.002F), 0.04F);
            transform.localPosition = localPosition2;
            yield return null;
        }
    }
    
    public virtual void LateUpdate() {
    }
    
    public virtual System.Collections.IEnumerator Dodawaj() {
        bool aktywny = true;
        if (((((pozycjaStatow) (gameObject.GetComponent(typeof(pozycjaStatow)))).enabled == aktywny) || (((pozycjaHelp) (gameObject.GetComponent(typeof(pozycjaHelp)))).enabled == aktywny)) || (((pozycjaCredits) (gameObject.GetComponent(typeof(pozycjaCredits)))).enabled == aktywny)) {
            if (pozStat < 180) {
                pozStat += 0.5F;
                yield return new UnityEngine.WaitForEndOfFrame();
            }
        }
    }
    
    public virtual System.Collections.IEnumerator Wracaj() {
        while (pozStat > 0) {
            pozStat -= 3;
            yield return new UnityEngine.WaitForEndOfFrame();
        }
    }
    
    public virtual void Main() {
    }
}
