/*
 * Scales this GUITexture's transform uniformly: to ile1 normally and to ile2 while the mouse is
 * over it.
 */
using UnityEngine;

[System.Serializable]
public class powiekszaj_po_najechaniu : MonoBehaviour {
	
	/// <summary>
	/// ile1 is the idle scale, set in Start and on exit; ile2 is the hover scale.
	/// </summary>
	public float ile1;
	public float ile2;
	
	// Use this for initialization
	public virtual void  Start (){
		this.guiTexture.transform.localScale = new Vector3(ile1,ile1,ile1);
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	
	}
	
	public virtual void  OnMouseOver (){
		this.guiTexture.transform.localScale = new Vector3(ile2,ile2,ile2);
	}

   public virtual void  OnMouseExit (){
		this.guiTexture.transform.localScale = new Vector3(ile1,ile1,ile1);
   }
}
