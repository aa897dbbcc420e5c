/*
 * Toggles the stats view on the development screen from a click, the Jump button or the Space key,
 * all of which start Dzialaj. Whether pozycjaStatow is enabled on kameraTlo selects the branch. If
 * enabled, it is disabled, Wracaj runs, and the next window becomes oknoPuste. Otherwise it is
 * enabled, the help and credits positions are disabled, and oknoStatystyk is queued. The static
 * stats flag makes Start run one toggle.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class stats_btn : MonoBehaviour
{
	
	public GameObject kameraTlo;
	public GameObject kameraUI;
	public GameObject ObslugaOkien;
	public GameObject oknoStatystyk;
	public GameObject oknoPuste;
	public GameObject oknoCredits;
	public Color32 kolorUp;
	public GUITexture przyciskStatow;
	public GUITexture przyciskCredits;
	public Texture2D teksturaJakSaPunkty;
	public Texture2D teksturaJakNieMaPunktow;
	
	[System.NonSerialized]
	public static bool stats = false;

	// Use this for initialization
	public void Start ()
	{
		_zapis.WczytajRozwoj();
	
		ZmienTeksture();
		
		if (stats) 
			StartCoroutine(Dzialaj());	
	}
	
	public void ZmienTeksture()
	{
		if(GraczRozwoj.pozostale_pkt>0)
			guiTexture.texture = teksturaJakSaPunkty;
		else 
			guiTexture.texture = teksturaJakNieMaPunktow;
	}
	
	public void Update ()
	{
		if (Input.GetButtonDown("Jump") || Input.GetKeyDown(KeyCode.Space))
			StartCoroutine(Dzialaj());	
	}
	
	public void OnMouseDown() 
    {
		StartCoroutine(Dzialaj());	
	}
		
	public IEnumerator Dzialaj()
	{
		
		// Clearing the flag first keeps the Start-triggered run to one; the half-second wait
		// delays that toggle.
		if(stats)
		{
			stats = false;
			yield return new WaitForSeconds(0.5f);	
		}
		
		// While this button's hover is blocked, every input is ignored.
		if(GetComponent<hover>().zablokowane) 
			yield break;
		
		if(kameraTlo.GetComponent<pozycjaStatow>().enabled)
		{
			if(GraczRozwoj.pozostale_pkt>0)
				guiTexture.texture = teksturaJakSaPunkty;
			else 
				guiTexture.texture = teksturaJakNieMaPunktow;
			
			kameraTlo.GetComponent<pozycjaStatow>().enabled = false;
			kameraTlo.GetComponent<cam_lookAtCamTlo>().StartCoroutine(kameraTlo.GetComponent<cam_lookAtCamTlo>().Wracaj());

			
			ObslugaOkien.GetComponent<rozwojObslugaOkien>().noweOkno = oknoPuste;
			
			przyciskStatow.GetComponent<hover>().StartCoroutine(przyciskStatow.GetComponent<hover>().Zablokuj());
			// The credits button is blocked only when its GameObject is active.
			if(przyciskCredits.gameObject.active)
				przyciskCredits.GetComponent<hover>().StartCoroutine(przyciskCredits.GetComponent<hover>().Zablokuj());
		}
		else
		{
			przyciskStatow.GetComponent<hover>().StartCoroutine(przyciskStatow.GetComponent<hover>().Zablokuj());
			kameraTlo.GetComponent<pozycjaStatow>().enabled = true;
			kameraTlo.GetComponent<pozycjaHelp>().enabled = false;
			kameraTlo.GetComponent<pozycjaCredits>().enabled = false;
			
			ObslugaOkien.GetComponent<rozwojObslugaOkien>().noweOkno = oknoStatystyk;
				
		}
	}
	
}
