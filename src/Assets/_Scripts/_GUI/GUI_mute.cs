/*
 * Toggles all sound effects. The on/off state is seeded from musicPlayer.zatrzymaneSFX, and each
 * click stores the new state back there, swaps the icon and sets the global AudioListener.volume
 * to 0 or 1.
 */
using UnityEngine;

[System.Serializable]
public class GUI_mute : MonoBehaviour
{
	public Texture2D wlaczony;
	public Texture2D wylaczony;
	
	public bool dziala;

	public AudioListener audio_listener;
	
	public musicPlayer audio_muzyka;

	// Use this for initialization
	public void Start ()
	{
		audio_muzyka = (musicPlayer) GameObject.FindGameObjectWithTag("_music").GetComponent(typeof(musicPlayer));
		dziala = !audio_muzyka.zatrzymaneSFX;
		
		if(dziala==true)
			this.gameObject.guiTexture.texture = wlaczony;
		else
			this.gameObject.guiTexture.texture = wylaczony;
			
		// The listener is looked up on the Player-tagged object in the Game scene and on the
		// MainCamera-tagged object elsewhere; the toggle itself changes only the static volume.
		if(Application.loadedLevelName == "Game")
			audio_listener = (AudioListener) GameObject.FindGameObjectWithTag("Player").GetComponent(typeof(AudioListener));
		else
			audio_listener = (AudioListener) GameObject.FindGameObjectWithTag("MainCamera").GetComponent(typeof(AudioListener));
	}
	
	public void OnMouseDown(){
		Gracz1Stat.goNieRzucaj = true;
	
		if(dziala == true)
		{
			audio_muzyka.zatrzymaneSFX = true;
			this.gameObject.guiTexture.texture = wylaczony;
			dziala = false;
			AudioListener.volume = 0;
		}
		else
		{
			audio_muzyka.zatrzymaneSFX = false;
			this.gameObject.guiTexture.texture = wlaczony;
			dziala = true;
			AudioListener.volume = 1;
		}
	}
}
