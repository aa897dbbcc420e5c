/*
 * Shows quest details while the mouse is over a quest slot, and restores the default text when it
 * leaves. The slot is picked from this GameObject's name, so each instance holds all six
 * description/point pairs but shows only the pair that matches its name. On hover it raises its
 * own GUITexture alpha, writes the description and "+points" into the shared opis and punkty
 * texts, and fades in the points label and icon. On exit it hides the label and icon and zeroes
 * the vertical pixel offsets. After each change, opis text is copied into opisOBW.
 */
using UnityEngine;

[System.Serializable]
public class opisPokaQuesty : MonoBehaviour {
	
	/// <summary>
	/// Text written back into opis on mouse exit.
	/// </summary>
	public string 	opisPoczatkowy = "Add points";
	public GUIText	opis;
	public GUIText	opisOBW;
	public GUIText 	punkty;
	public GUITexture ikonaPunktow;
	
	/// <summary>
	/// Slot N uses q_opisN and q_punktyN; OnMouseOver selects the pair by the GameObject name.
	/// </summary>
	public string 	q_opis1;
	public string 	q_opis2;
	public string 	q_opis3;
	public string 	q_opis4;
	public string 	q_opis5;
	public string 	q_opis6;
	public int 		q_punkty1;
	public int 		q_punkty2;
	public int 		q_punkty3;
	public int 		q_punkty4;
	public int 		q_punkty5;
	public int 		q_punkty6;

	
	
	// Use this for initialization
	public virtual void  Start (){
		// Idle alpha 0.3 must match the value OnMouseExit restores. Color is a struct, so it is
		// copied, changed and assigned back.
		if (this.guiTexture) {
			float opacity = 0.3f;
			Color tempColor = this.guiTexture.color;
			tempColor.a = opacity;
			this.guiTexture.color = tempColor;
		}
}	
	
	public virtual void  Update (){
}
	
	public virtual void  OnMouseOver (){
		
		// odwrócona alpha przycisku przy hoverze
		if (this.guiTexture) {
			// Hover alpha is 0.5, brighter than the idle 0.3.
			float opacity = 0.5f;
			Color tempColor = this.guiTexture.color;
			tempColor.a = opacity;
			this.guiTexture.color = tempColor;
		}
		
		// "q_miejsce1" and "q_miejsce1_nazwa" both map to slot 1, so the slot and its name object
		// show the same text. If the name matches no slot, opis keeps its current text.
		if (this.gameObject.name == "q_miejsce1" || this.gameObject.name == "q_miejsce1_nazwa") {
			this.opis.guiText.text = q_opis1;
			// String concatenation adds the sign, so q_punkty1 = 3 shows "+3".
			this.punkty.guiText.text = "+" + q_punkty1;
			// The points label and the icon both go to alpha 0.2 here, and OnMouseExit sets them
			// back to 0.
			float opacity = 0.2f;
			Color tempColor = punkty.material.color;
			tempColor.a = opacity;
			punkty.material.color = tempColor;
			
			float opacity2 = 0.2f;
			Color tempColor2 = ikonaPunktow.color;
			tempColor2.a = opacity2;
			ikonaPunktow.color = tempColor2;
		}
		
		if (this.gameObject.name == "q_miejsce2" || this.gameObject.name == "q_miejsce2_nazwa") {
			this.opis.guiText.text = q_opis2;
			this.punkty.guiText.text = "+" + q_punkty2;
			float opacity = 0.2f;
			Color tempColor = punkty.material.color;
			tempColor.a = opacity;
			punkty.material.color = tempColor;
			
			float opacity2 = 0.2f;
			Color tempColor2 = ikonaPunktow.color;
			tempColor2.a = opacity2;
			ikonaPunktow.color = tempColor2;
		}
		
		if (this.gameObject.name == "q_miejsce3" || this.gameObject.name == "q_miejsce3_nazwa") {
			this.opis.guiText.text = q_opis3;
			this.punkty.guiText.text = "+" + q_punkty3;
			float opacity = 0.2f;
			Color tempColor = punkty.material.color;
			tempColor.a = opacity;
			punkty.material.color = tempColor;
			
			float opacity2 = 0.2f;
			Color tempColor2 = ikonaPunktow.color;
			tempColor2.a = opacity2;
			ikonaPunktow.color = tempColor2;
		}
		
		if (this.gameObject.name == "q_miejsce4" || this.gameObject.name == "q_miejsce4_nazwa") {
			this.opis.guiText.text = q_opis4;
			this.punkty.guiText.text = "+" + q_punkty4;
			float opacity = 0.2f;
			Color tempColor = punkty.material.color;
			tempColor.a = opacity;
			punkty.material.color = tempColor;
			
			float opacity2 = 0.2f;
			Color tempColor2 = ikonaPunktow.color;
			tempColor2.a = opacity2;
			ikonaPunktow.color = tempColor2;
		}
		
		if (this.gameObject.name == "q_miejsce5" || this.gameObject.name == "q_miejsce5_nazwa") {
			this.opis.guiText.text = q_opis5;
			this.punkty.guiText.text = "+" + q_punkty5;
			float opacity = 0.2f;
			Color tempColor = punkty.material.color;
			tempColor.a = opacity;
			punkty.material.color = tempColor;
			
			float opacity2 = 0.2f;
			Color tempColor2 = ikonaPunktow.color;
			tempColor2.a = opacity2;
			ikonaPunktow.color = tempColor2;
		}
		
		if (this.gameObject.name == "q_miejsce6" || this.gameObject.name == "q_miejsce6_nazwa") {
			this.opis.guiText.text = q_opis6;
			this.punkty.guiText.text = "+" + q_punkty6;
			float opacity = 0.2f;
			Color tempColor = punkty.material.color;
			tempColor.a = opacity;
			punkty.material.color = tempColor;
			
			float opacity2 = 0.2f;
			Color tempColor2 = ikonaPunktow.color;
			tempColor2.a = opacity2;
			ikonaPunktow.color = tempColor2;
		}
		
		// Runs after every branch, and when none matched, so opisOBW always ends equal to opis.
		this.opisOBW.text = this.opis.text;
    }

   public virtual void  OnMouseExit (){
		
		// znów normalna alpha przycisku przy zjechaniu z niego
		if (this.guiTexture) {
			float opacity = 0.3f;
			Color tempColor = this.guiTexture.color;
			tempColor.a = opacity;
			this.guiTexture.color = tempColor;
		}
		
		// Alpha 0 hides the points label and icon until the next hover.
		int ciemno = 0; 
		float opacityPunkty = ciemno;
		Color tempColorCiemno = punkty.material.color;
		tempColorCiemno.a = opacityPunkty;
		punkty.material.color = tempColorCiemno;
		
		int ciemno2 = 0; 
		float opacityPunkty2 = ciemno2;
		Color tempColorCiemno2 = ikonaPunktow.color;
		tempColorCiemno2.a = opacityPunkty2;
		ikonaPunktow.color = tempColorCiemno2;
		
		
		 
		// Restores the default description before the offsets are reset.
		this.opis.guiText.text = this.opisPoczatkowy;
		
		// Only y is set to 0; the x offset keeps its value.
		int defaultY = 0;
		Vector2 siec = opis.guiText.pixelOffset;
		siec.y = defaultY;
		opis.guiText.pixelOffset = siec;
		
		// Copied after opis is reset, so opisOBW also returns to the default text.
		this.opisOBW.text = this.opis.text;
		
		int defaultY2 = 0;
		Vector2 siec2 = opisOBW.guiText.pixelOffset;
		siec2.y = defaultY2;
		opisOBW.guiText.pixelOffset = siec2;
	}
}
