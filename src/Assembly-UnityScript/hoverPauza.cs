/// <summary>
/// Tints the GUI texture with colorEnd while the pointer is over the object, and restores
/// colorStart when the pointer leaves.
/// </summary>
[System.Serializable()]
public class hoverPauza : UnityEngine.MonoBehaviour {
    
    public UnityEngine.Color32 colorStart;
    
    public UnityEngine.Color32 colorEnd;
    
    public virtual void Start() {
    }
    
    /// <summary>
    /// Unity calls this each frame during hover. The coroutine sets the colour, waits for the end
    /// of the frame, and then ends.
    /// </summary>
    public virtual System.Collections.IEnumerator OnMouseOver() {
        guiTexture.color = ((UnityEngine.Color) (colorEnd));
        yield return new UnityEngine.WaitForEndOfFrame();
    }
    
    public virtual void OnMouseExit() {
        guiTexture.color = ((UnityEngine.Color) (colorStart));
    }
    
    public virtual void Main() {
    }
}
