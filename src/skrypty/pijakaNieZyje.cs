/*
 * Runs the player-death sequence as a coroutine started elsewhere. It calls Podlicz(0) on the
 * GUI_Punkty component, spawns the death effect, plays the death clip and hides the body, hand,
 * empty-hand, shotgun and head renderers. It then switches off the listed objects, shows the score
 * screen, saves the three active quests, clears mob-tagged objects in two sweeps and finally asks
 * the music player for a random track.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;    


[System.Serializable] public class pijakaNieZyje : MonoBehaviour
{
	public GameObject gui_score;
	public System.Collections.Generic.List<GameObject> rzeczyDoWylaczenia;
	public GameObject smierc;
	public AudioSource audioS;
	public SkinnedMeshRenderer render;
	public SkinnedMeshRenderer renderPustejReki;
	public SkinnedMeshRenderer renderReki;
	public MeshRenderer renderShotgun;
	public MeshRenderer renderGlowa;

	public GameObject[] moby;

	public AudioClip smiercAudio;
			
	// Use this for initialization
    public virtual  void Start ()
	{
	}
	
	// Update is called once per frame
    public virtual  void Update ()
	{
	}	
	
	public IEnumerator PijakaSmierc()
	{
		((GUI_Punkty)GameObject.Find("Gui_Text_Punkty").GetComponent(typeof(GUI_Punkty))).Podlicz(0);		
				
				
		// The effect appears 0.5 units above the player's pivot.
		Object.Instantiate(smierc, transform.position + new Vector3(0, 0.5f, 0), Quaternion.identity);
		audioS.PlayOneShot(smiercAudio);
		
		render.enabled=false;
		renderReki.enabled=false;
		renderPustejReki.enabled=false;
		renderShotgun.enabled=false;
		renderGlowa.enabled=false;
		
		
	// Each object is deactivated on its own frame, so a list of 20 objects takes 20 frames before
	// the score screen appears.
	for (var i=0; i<rzeczyDoWylaczenia.Count; i++)
	{
						rzeczyDoWylaczenia[i].SetActiveRecursively(false);
      		yield return null;			
	}
	
		gui_score.SetActiveRecursively(true);
		_zapis.ZapiszQuestLiczba(_questStat.aktywnyQuest1);
		_zapis.ZapiszQuestLiczba(_questStat.aktywnyQuest2);
		_zapis.ZapiszQuestLiczba(_questStat.aktywnyQuest3);	
		
		// Mobs are destroyed one per frame; the tag search runs again after the one-second wait
		// below and catches any mob-tagged objects present at that point.
		moby = GameObject.FindGameObjectsWithTag("mob");
	for (var j=0; j<moby.Length; j++)
	{
						Object.DestroyObject(moby[j]);
						yield return null;			
	}
		yield return new WaitForSeconds(1);	
		
				moby = GameObject.FindGameObjectsWithTag("mob");
	for (var k=0; k<moby.Length; k++)
	{
						Object.DestroyObject(moby[k]);					
						yield return null;						
	}		
	
	
	((musicPlayer)GameObject.FindGameObjectWithTag("_music").GetComponent(typeof(musicPlayer))).ZmienMuzyke("random");
	}
}
