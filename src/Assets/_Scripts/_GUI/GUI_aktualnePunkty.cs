using UnityEngine;

[System.Serializable]
public class GUI_aktualnePunkty : MonoBehaviour
{
	public GUIText guiTextOBW;

	// Use this for initialization
	public void Start ()
	{
		
		DodajPunkty(0);
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
	
	public void DodajPunkty(int ile){
		// Zero or a negative ile clears the text and leaves the total alone. Start uses 0 to blank
		// it.
		if(ile>0){
			Gracz1Stat.punktyAktualne += ile;
		
			this.guiText.text = "" + Gracz1Stat.punktyAktualne + " +";
		}else{
			this.guiText.text = "";
		}
		guiTextOBW.text = this.guiText.text;
	}
}
