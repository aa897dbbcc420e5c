/*
 * Draws the bomb weapon icon near the bottom centre of the screen, with a cooldown overlay that
 * shrinks as the cooldown timer fills. It also advances that timer each frame until it reaches the
 * cooldown, then marks the bomb ready.
 */
using UnityEngine;

[System.Serializable]
public class GUIweaponBomba : MonoBehaviour {
		
		public Texture2D WeaponTop;
	
		public Texture2D WeaponBg;
	
		public Texture2D WeaponCd;
	
		public Vector3 screenPos;
			
		public virtual void  Start (){
	}
	
		public virtual void  OnGUI (){
	    
	    // CD
	    float status = Gracz1Stat.bomby_cooldown / Gracz1Stat.bomby_cooldown_timer;
	    // pozycja cuts the overlay's visible height. With cooldown 4 and timer 2, status is 2 and
	    // pozycja is about 20.5, so only the bottom 20.5 of 41 pixels show. At timer 4 it is
	    // nearly 41 and the overlay vanishes. The added 0.001 keeps the divisor from being zero.
	    float pozycja = 41 / (status+0.001f);
	    
	    GUI.BeginGroup(new Rect(Screen.width/2 + 10 + 7,
	                                Screen.height -55+7 + pozycja ,
	                            41 ,
	                            41 - pozycja));
	   
	    // Drawing at minus pozycja inside the group keeps the texture fixed on screen while the
	    // group clips its top.
	    GUI.DrawTexture(new Rect( 0,
	    0-pozycja ,
	    41 , 41 ), WeaponCd);
	    GUI.EndGroup();
	    
	    
	    // reszta
	    
	    GUI.DrawTexture(new Rect( Screen.width/2 + 10,
	                                Screen.height -55 ,
	                            55,
	                            55 ), WeaponBg);
	    
	    
	    float status2 = Gracz1Stat.bomby_czas_dzialania / Gracz1Stat.bomby_czas_dzialania_timer;
	    float pozycja2 = 55 / status2 ;    
	    pozycja2 = 55 - pozycja2 ;
	    pozycja2 = 0;
	    
	    GUI.BeginGroup(new Rect(Screen.width/2 + 10,
	                                Screen.height -55 + pozycja2,
	                            53 ,
	                            53 - pozycja2));
	    
	    GUI.DrawTexture(new Rect( 1,
	    1-pozycja2 ,
	    53 , 53 ), WeaponTop);
	    
	    GUI.EndGroup();
	    
	    
	    
	}
	
		public virtual void  Update (){
	    // Once the timer reaches the cooldown it stops growing and the ready flag is set.
	    if (Gracz1Stat.bomby_cooldown_timer < Gracz1Stat.bomby_cooldown) Gracz1Stat.bomby_cooldown_timer += Time.deltaTime;
	    else Gracz1Stat.bomby_cooldown_ready = true;
	}
}
