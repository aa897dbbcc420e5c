/// <summary>
/// Has no behaviour. cam_lookAtCamTlo checks whether it is enabled to move the camera.
/// </summary>
[System.Serializable()]
public class pozycjaHelp : UnityEngine.MonoBehaviour {
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
    }
    
    public virtual void Main() {
    }
}
