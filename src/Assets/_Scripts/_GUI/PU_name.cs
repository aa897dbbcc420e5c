using UnityEngine;

[System.Serializable]
public class PU_name : MonoBehaviour
{
	public GUIText tekst;			// tekst z nazwa powerupu
	public Camera kamera;			// kamera
	public string nazwa;			// nazwa powerupu

	public void Start ()
	{
		// Find and store a reference to the GUIText component attached to this GameObject.
		tekst = GameObject.Find("PU_name").GetComponent(typeof(GUIText)) as GUIText;

		Color c = tekst.material.color;
		c.a = 0.9f;
		tekst.material.color = c;

		kamera = GameObject.FindWithTag("MainCamera").camera;

		string powerup = this.gameObject.name;
		// Names are matched against instantiated copies, which Unity gives a "(Clone)" suffix. Any
		// other name leaves nazwa unchanged, so renaming a prefab needs a matching change here.
		if(powerup == "powerup_doubleDamage(Clone)"){
			nazwa = "double damage";
		}else if(powerup == "powerup_experience(Clone)"){
			nazwa = "experience boost";
		}else if(powerup == "powerup_explosion(Clone)"){
			nazwa = "ground explosion";
		}else if(powerup == "powerup_ghost(Clone)"){
			nazwa = "wind aura";
		}else if(powerup == "powerup_heal(Clone)"){
			nazwa = "heal";
		}else if(powerup == "powerup_immune(Clone)"){
			nazwa = "immunity";
		}else if(powerup == "powerup_InstantLevel(Clone)"){
			nazwa = "level quarter";
		}else if(powerup == "powerup_nalot(Clone)"){
			nazwa = "rain of bombs";
		}else if(powerup == "powerup_regeneration(Clone)"){
			nazwa = "regeneration";
		}
	}

	// Update is called once per frame
	public void Update ()
	{
	}
	
	public void OnMouseOver()
	{
		//http://answers.unity3d.com/questions/309425/mouseover-changes-color-animation.html
		//http://support.unity3d.com/entries/22331039-Customizing-Slider-control-see-Slider-Example

		// http://answers.unity3d.com/questions/469191/transform-point-from-three-d-to-two-d.html
		Vector3 pozycjaObiektu = kamera.WorldToScreenPoint(this.gameObject.transform.position);
		
		// ustaw pozycje x tekstu na pozycje x obiektu
		float x = pozycjaObiektu.x / Screen.width;
		Vector3 temp = tekst.gameObject.transform.position;
		temp.x = x;
		tekst.gameObject.transform.position = temp;
		
		// ustaw pozycje y tekstu na pozycje y obiektu + 40
		float y = (pozycjaObiektu.y + 40) / Screen.height;
		temp = tekst.gameObject.transform.position;
		temp.y = y;
		tekst.gameObject.transform.position = temp;
		
		// wyswietl tekst "PU_name"
		tekst.text = nazwa;
	}
	
	public void OnMouseExit()
	{
		// wyczysc tekst, na id teksta nie dziala
		tekst.text = "";
	}

	public void OnDisable()
	{
		// Unity's object check skips the text if it has already been destroyed, for example while
		// the scene is unloading.
		if(tekst)
			tekst.text = "";
	}
}
