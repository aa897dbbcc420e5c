/*
 * Makes a floating text rise and fade. Each frame it moves a world point up by 0.01 and places the
 * text at that point's viewport position. It also lowers alpha by the elapsed time over duration,
 * and destroys itself once alpha is at or below 0.1.
 */
using UnityEngine;

[System.Serializable]
public class gui_obrazenie : MonoBehaviour {
	    
		private float scroll = 0.01f;
	    
		private float duration = 1f;
	    
		public float alpha;
	    
		public Vector3 pozycja ;
	    
		public Vector3 pozycja1;
	    
	    
		public virtual void  Start (){
	   
	    alpha = guiText.material.color.a;
	    pozycja1 = transform.position;
	}
	
		public virtual void  LateUpdate (){
		
	     if (alpha > 0.1f){
        	pozycja1.y+=0.01f;
        		pozycja = Camera.main.WorldToViewportPoint(pozycja1);
        		transform.position = pozycja;

			// Starting from alpha 1 with duration 1, the text lasts about 0.9 seconds.
			alpha -= Time.deltaTime / duration;
			Color temp = guiText.material.color;
			temp.a = alpha;
			guiText.material.color = temp;
			
	    }
	    else DestroyObject(this.transform.gameObject);
	    
	}
}
