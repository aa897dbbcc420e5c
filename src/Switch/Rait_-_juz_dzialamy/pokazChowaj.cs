/*
 * Fades the alpha of a GUITexture, or of a GUIText's material when there is no GUITexture, between
 * 0 and opacity. Start makes it invisible. Pokaz fades it in after a short random delay unless
 * blokojDlaX is set. Chowaj fades it out and then deactivates the GameObject.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pokazChowaj : MonoBehaviour {
	
	public float opacity = 0.5f;
	/// <summary>
	/// When true, Pokaz ends at once and the element stays hidden.
	/// </summary>
	public bool blokojDlaX = false;
	
	public virtual void  Start (){
		
		if (this.guiTexture) {
					Color tempColor = this.guiTexture.color;
					tempColor.a = 0;
					this.guiTexture.color = tempColor;
				}
		
	}
	
	public virtual void  Update (){
	}

	public virtual IEnumerator  Pokaz (){
		
		if(this.blokojDlaX) yield break;
		
		float i = 0;
		// A rate of 0.03–0.1 per frame gives a delay of rate*5 (0.15–0.5 s). At rate 0.1 the loop
		// runs about 12 frames. Lerp clamps t at 1, so the last steps hold the alpha at opacity.
		float rate = UnityEngine.Random.Range(0.03f,0.1f);
		
		yield return new WaitForSeconds (rate * 5);	
		
		
		if (this.guiTexture) {
		while (i <= 1.1f) {
					var opacity = Mathf.Lerp(0,this.opacity, i);
					Color tempColor = this.guiTexture.color;
					tempColor.a = opacity;
					this.guiTexture.color = tempColor;
					i += rate;
					yield return null;
		}
		} else if(this.guiText){
			while (i <= 1.1f) {
					var opacity = Mathf.Lerp(0,this.opacity, i);
					Color tempColor = this.guiText.material.color;
					tempColor.a = opacity;
					this.guiText.material.color = tempColor;
					i += rate;
					yield return null;
		}
		}
		
	}
	
	public virtual IEnumerator  Chowaj (){
		
		float i = 0f;
		float rate = UnityEngine.Random.Range(0.03f,0.1f);
		
		yield return new WaitForSeconds (rate * 5);	
		
		if (this.guiTexture) {
		while (i <= 1.1f) {
					// Runs in reverse, from opacity down to 0, ending fully transparent.
					var opacity = Mathf.Lerp(this.opacity,0, i);
					Color tempColor = this.guiTexture.color;
					tempColor.a = opacity;
					this.guiTexture.color = tempColor;
					i += rate;
					yield return null;
		}
		} else if(this.guiText){
			while (i <= 1.1f) {
					var opacity = Mathf.Lerp(this.opacity,0, i);
					Color tempColor = this.guiText.material.color;
					tempColor.a = opacity;
					this.guiText.material.color = tempColor;
					i += rate;
					yield return null;
		}
		}
		
		// The object is deactivated once the fade finishes, so it must be active again before
		// Pokaz can run on it.
		this.gameObject.active = false;
	}
}
