using UnityEngine;

[System.Serializable]
public class zerowanieHeightScore : MonoBehaviour {

	// Use this for initialization
	public void Start ()
	{
		// Every Start zeroes all seven best-score keys, wiping the records whenever this object
		// loads.
		PlayerPrefs.SetInt("highScore_best",0);
		
		PlayerPrefs.SetInt("killed_best",0);
		PlayerPrefs.SetInt("killedHex_best",0);
		PlayerPrefs.SetInt("combo_best",0);
		PlayerPrefs.SetInt("time_best",0);
		PlayerPrefs.SetInt("hexLayer_best",0);
		PlayerPrefs.SetInt("fale_best",0);
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
}
