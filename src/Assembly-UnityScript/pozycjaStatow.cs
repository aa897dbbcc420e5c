/// <summary>
/// Has no behaviour of its own. cam_lookAtCamTlo checks whether it is enabled to pull the camera
/// back.
/// </summary>
[System.Serializable()]
public class pozycjaStatow : UnityEngine.MonoBehaviour {
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
    }
    
    public virtual void PozycjaStatow() {
    }
    
    public virtual void Main() {
    }
}
