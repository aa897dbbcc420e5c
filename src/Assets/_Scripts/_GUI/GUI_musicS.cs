/*
 * Toggles background music from a GUITexture button. Start reads the musicPlayer's stopped flag to
 * pick the icon, and each click calls ZatrzymajMuzyke or WlaczMuzyke, flips pauza and swaps the
 * icon.
 */
using UnityEngine;

[System.Serializable]
public class GUI_musicS : MonoBehaviour
{
	public Texture2D music_on;
	public Texture2D music_off;
	
	public musicPlayer audio_muzyka;
	public bool pauza;
	// Use this for initialization
	public void Start ()
	{
		audio_muzyka = (musicPlayer) GameObject.FindGameObjectWithTag("_music").GetComponent(typeof(musicPlayer));
		pauza = audio_muzyka.zatrzymane;
		
		if(pauza==true)
			this.gameObject.guiTexture.texture = music_off;
		else
			this.gameObject.guiTexture.texture = music_on;
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
	
	/// <summary>
	/// After Start, pauza is tracked only here, so a change made to the player elsewhere is not
	/// picked up.
	/// </summary>
	public void OnMouseDown(){
		Gracz1Stat.goNieRzucaj = true;
	
		if(pauza==false)
		{
			audio_muzyka.ZatrzymajMuzyke ();
			pauza = !pauza;
			this.gameObject.guiTexture.texture = music_off;
		}
		else
		{
			audio_muzyka.WlaczMuzyke ();
			pauza = !pauza;
			this.gameObject.guiTexture.texture = music_on;
		}
	}
}
