/*
 * Draws the shotgun icon one slot right of the bomb icon. It has a cooldown overlay clipped the
 * same way, and a top layer whose visible height follows the share of shots left.
 */
using UnityEngine;
[System.Serializable]
public class GUIweaponShotgun : MonoBehaviour {
		
		public Texture2D WeaponTop;
	
		public Texture2D WeaponBg;
	
		public Texture2D WeaponCd;
		
		
		public virtual void  Start (){
	}
	
		public virtual void  OnGUI (){

	    
	    // CD
	    float status = Gracz1Stat.shotgun_cooldown / Gracz1Stat.shotgun_cooldown_timer;
	    // Uses the same clipping as the bomb overlay, but without the 0.001 offset: the overlay
	    // shrinks as shotgun_cooldown_timer approaches shotgun_cooldown.
	    float pozycja = 41 / (status);
	    
	    GUI.BeginGroup(new Rect(Screen.width/2 + 10+7+ 55 + 10,
	                                Screen.height -55+7 + pozycja ,
	                            41 ,
	                            41 - pozycja));
	   
	    GUI.DrawTexture(new Rect( 0,
	    0-pozycja ,
	    41 , 41 ), WeaponCd);
	    GUI.EndGroup();
	    
	    
	    // dalsza czesc

		GUI.DrawTexture(new Rect( Screen.width/2 + 10+55+10,
										Screen.height -55,
										55,
										55), WeaponBg);
	    
	    
	    // pozycja2 works out to 55 minus 55 times remaining over max. With 8 max and 4 left it is
	    // 27.5, so only the lower part of the top texture shows; with all shots left it is 0 and
	    // the whole icon shows.
	    float status2 = Gracz1Stat.shotgun_iloscStrzalowMax * 1f / (Gracz1Stat.shotgun_iloscStrzalowPozostalo *1f) ;
	    float pozycja2 = 55 / (status2)  ;
	    pozycja2 = 55- pozycja2 ;
	    GUI.BeginGroup(new Rect(Screen.width/2 + 10+55+10,
	                                Screen.height -55 + pozycja2,
	                            53 ,
	                            53 - pozycja2));
	    GUI.DrawTexture(new Rect( 1,
	    1-pozycja2 ,
	    53 , 53 ), WeaponTop);
	    GUI.EndGroup();
	    
	    
	    
	}
}
