/*
 * Shows this GUI button only during the new tutorial; a click sets goNieRzucaj, sets postepTutka
 * to 666, calls WypuscTutka and hides the button.
 */
using UnityEngine;

[System.Serializable]
public class end_tut : MonoBehaviour {
	
	public scr_tutNowy obslugaTut;
	
	public void  Start (){
		if(Gracz1Stat.tutorialNowy)guiTexture.enabled=true; else Destroy(gameObject);

	}
	
	public void  Update (){
	
	}
	
	public void  OnMouseDown (){
		Gracz1Stat.goNieRzucaj=true;
		
		
 	    obslugaTut.postepTutka=666;
		obslugaTut.WypuscTutka();
		guiTexture.enabled=false;
	}
	
}
