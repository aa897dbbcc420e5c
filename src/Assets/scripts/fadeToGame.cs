/*
 * Drives a full-screen fade between scenes. The object survives scene loads, darkens its
 * GUITexture to half alpha, then loads Game or Komiks. Once either scene is loaded, it fades back
 * to clear and destroys itself. Gracz1Stat.pokazujHistorie picks the scene, and it is read again
 * from PlayerPrefs after the load.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class fadeToGame : MonoBehaviour {
		
		public GUITexture plansza1;
		public float czasPlanszy=2;
		public float czasPrzejsca=1;
		public bool fadeToGameOdRazu;
		public virtual IEnumerator  OnLevelWasLoaded (){
	    if (Application.loadedLevelName == "Game" || Application.loadedLevelName == "Komiks")
	    {
	        Gracz1Stat.pokazujHistorie = PlayerPrefs.GetInt("pokazujHistorie");
	        // Fades from 0.5 back to 0, starting where Dzialaj left the alpha, and only then
	        // destroys the object.
	        yield return StartCoroutine(Fade(0.5f,0,czasPrzejsca,plansza1));    
	        DestroyObject(this.gameObject);
	    }
	}
	
		public virtual void  Start (){
	    Rect inset = plansza1.pixelInset; inset.width = Screen.width; plansza1.pixelInset = inset;
	    inset = plansza1.pixelInset; inset.height = Screen.height; plansza1.pixelInset = inset;    
	}
	
		public virtual IEnumerator  Fade ( float start ,   float end ,   float length ,   GUITexture co  ){
	    Color kolor;
	    // i rises by 0.05/length per frame, so the fade lasts about 20*length frames; with length
	    // 1 that is 20 frames. The loop stops before i reaches 1, so the alpha is set to end
	    // exactly afterward.
	    for (float i = 0.0f; i < 1.0f;i+=0.05f*((1/length)))    
	            {    
	        kolor = co.color; kolor.a = Mathf.Lerp(start, end, i); co.color = kolor;
	                yield return null;
	            }             
	    kolor = co.color; kolor.a = end; co.color = kolor;
	}
	
		public virtual IEnumerator  Dzialaj (){
		       
		yield return StartCoroutine(Fade(0,0.5f,czasPrzejsca,plansza1) );   
	    // fadeToGameOdRazu skips the story check and goes straight to Game.
	    if (fadeToGameOdRazu) 
	    {
	    	Application.LoadLevel("Game");
	    	fadeToGameOdRazu=false;
	    	yield break;
	    }
		// Only a value of 4 goes straight to Game; any other value shows Komiks first.
		if (Gracz1Stat.pokazujHistorie == 4)  Application.LoadLevel("Game");
		else Application.LoadLevel("Komiks");	 
	}
	
		public virtual void  Awake (){
	        // Keeps this object alive through LoadLevel so that OnLevelWasLoaded can run the
	        // fade-in in the new scene.
	        DontDestroyOnLoad(transform.gameObject);
	    Rect inset = plansza1.pixelInset; inset.height = Screen.height; plansza1.pixelInset = inset;
	    inset = plansza1.pixelInset; inset.width = Screen.width; plansza1.pixelInset = inset;
	    // The offset of minus half the screen centres the inset on the object's position.
	    inset = plansza1.pixelInset; inset.x = -1.00f * Screen.width/2; plansza1.pixelInset = inset;
	    inset = plansza1.pixelInset; inset.y = -1.00f * Screen.height/2; plansza1.pixelInset = inset;
	    
	    StartCoroutine(Dzialaj());
	}
}
