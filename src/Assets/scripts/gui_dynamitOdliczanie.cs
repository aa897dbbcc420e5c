/*
 * Shows a countdown above a dynamite. The text object is a child of the dynamite and follows its
 * screen position every frame. It counts down once per second with a tick sound, then clears and
 * has the dynamite destroyed two seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class gui_dynamitOdliczanie : MonoBehaviour {
		
		public Camera kamera;
	   
		public GameObject dynamit;
	   
		public int czas ;
	    public AudioClip audioOdliczanie;
		
		public virtual IEnumerator  Start (){
	    // The cast truncates, so a cooldown of 3.7 starts the count at 3.
	    czas = (int)Gracz1Stat.dynamit_cooldown;
		guiText.text = ""+czas;
		dynamit = transform.parent.gameObject;
		kamera = GameObject.FindWithTag("MainCamera").camera;
		InvokeRepeating("Odejmuj",1,1);
		while (true)
		{
		// GUIText positions are viewport fractions, so the screen point, nudged 4 pixels left and
		// 10 up, is divided by the screen size.
		float x = (kamera.WorldToScreenPoint(dynamit.transform.position).x - 4)/ Screen.width;
		Vector3 pos = gameObject.transform.position;
		pos.x = x;
		gameObject.transform.position  = pos;
		
		float y = (kamera.WorldToScreenPoint(dynamit.transform.position).y + 10)  / Screen.height;
		Vector3 pos2 = gameObject.transform.position;
		pos2.y = y;
		gameObject.transform.position  = pos2;
		
			yield return null;
		}
	}
	
		public virtual void  Update (){
	}
	
		public virtual void  UstawCzas (){
	    
	}
	
		public virtual void  Odejmuj (){
	    czas--;
	    

	    // Starting at 3, the text shows 2 after one second and 1 after two, and is cleared at
	    // three seconds.
	    if (czas > 0){
	        audio.PlayOneShot(audioOdliczanie);
	        GetComponent<GUIText>().text = "" + czas ;
	    }
	    else
	    {
	        GetComponent<GUIText>().text = "" ;
	        DestroyObject(transform.parent.gameObject,2) ;
	    }
	    
	}
}
