using UnityEngine;

[System.Serializable]
public class GUI_iloscMobow : MonoBehaviour
{
	// Use this for initialization
	public void Start ()
	{
		// The count refreshes every 0.3 s instead of each frame, because the tag search scans the
		// whole scene.
		InvokeRepeating("JakDuzoMobowNaScenie", 0, 0.3f);
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
	
	public void JakDuzoMobowNaScenie(){
		int dlugosc = GameObject.FindGameObjectsWithTag("mob").Length;
		
		this.guiText.text = "mobow na scenie: " + dlugosc;
	}
}
