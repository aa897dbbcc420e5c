using UnityEngine;

public class tilesLec : MonoBehaviour {

	public float szybkosc; //szybkosc opadania kafelka
	public Camera kamera; //kamera oszukana
	public bool normalny = true; //normalny opada, lub w dol
	public float wysokosc = 1; //wysokosc na ktora opada lub towrzy sie tile

	void Start ()
	{	
		if(normalny)
			szybkosc = Random.Range(1.5f, 4f); //prostu zmieniaj wartosci o ile ci potrzeba szybciej leci
		else {
			szybkosc = Random.Range(0.25f, 0.55f);
			wysokosc = 20f;
		}
	}
	
	void LateUpdate()
	{
		Vector3 poz = transform.localPosition;
		// The step is a fraction of the remaining distance, e.g. szybkosc 2 at 0.02 s a frame
		// moves 4%.
		poz.y = Mathf.Lerp(transform.localPosition.y, wysokosc, szybkosc*Time.deltaTime);
		transform.localPosition = poz; //robi ruchy

		// Once y is above -0.02 it snaps to exactly 0, since Lerp only closes a share of the gap
		// each frame and never lands on the target.
		if (!(transform.localPosition.y <= (0 - 0.02f))) { //dezaktywuje sie lub znika
			Vector3 zero = transform.localPosition;
			zero.y = 0;
			transform.localPosition = zero;
			// Only the falling-down kind is destroyed, while a normal tile just stops updating.
			if(normalny == false)
				DestroyObject(gameObject);
			this.enabled = false;
		}
	}
}
