/*
 * In web player builds, checks the page's host and, on any host outside the allowed pair, shows
 * napis and pauses the game.
 */
using UnityEngine;


[System.Serializable]
public class blokStron : MonoBehaviour {
	public GameObject napis;

	public blokStron (){
		
	}

	public void  Start (){
		napis.active=false;
		napis.guiText.material.color=Color.black;
		
		bool blokadaStrony=false;
		if(Application.platform==RuntimePlatform.WindowsWebPlayer || Application.platform==RuntimePlatform.OSXWebPlayer){
				string url = Application.absoluteURL;
				string[] split = url.Split(@"/"[0]);
				if(split[2] != "games-portal.example" && split[2] != "www.games-portal.example") blokadaStrony = true;
			
			if(blokadaStrony){
				napis.guiText.text = "Game is locked at this site, please contact us on: info@game-studio.example";
				napis.active=true;
				
				Time.timeScale = 0;
			}
		}
	}
}
