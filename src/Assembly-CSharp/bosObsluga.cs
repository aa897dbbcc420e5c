/*
 * WypuscBosa activates bosGO with all its children, sets Gracz1Stat.bos to 1 and switches the
 * music player found in Start to "bos".
 */
using UnityEngine;

[System.Serializable]
public class bosObsluga : MonoBehaviour {

	public GameObject bosGO;
	
	public musicPlayer audio_muzyka;
	
	public void  Start (){
		audio_muzyka = (musicPlayer) GameObject.FindGameObjectWithTag("_music").GetComponent(typeof(musicPlayer));
		
	}
	
	public void  Update (){
		
	}
	
	public void  WypuscBosa (){
		bosGO.SetActiveRecursively(true);
		Gracz1Stat.bos=1;	
		audio_muzyka.ZmienMuzyke("bos");
	}
}
