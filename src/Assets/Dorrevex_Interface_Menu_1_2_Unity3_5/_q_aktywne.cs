/*
 * Keeps one persistent holder of three slots, each with a texture, name, description, count and
 * maximum, alive across scene loads.
 */
using UnityEngine;

[System.Serializable]
public class _q_aktywne : MonoBehaviour {

	public Texture2D q_miejsce1Tex;
	public Texture2D q_miejsce2Tex;
	public Texture2D q_miejsce3Tex;
	
	public string q_miejsce1Nazwa;
	public string q_miejsce2Nazwa;
	public string q_miejsce3Nazwa;

	public string q_miejsce1Opis;
	public string q_miejsce2Opis;
	public string q_miejsce3Opis;

	public int q_miejsce1Liczba;
	public int q_miejsce1LiczbaMax;

	public int q_miejsce2Liczba;
	public int q_miejsce2LiczbaMax;

	public int q_miejsce3Liczba;
	public int q_miejsce3LiczbaMax;

	public GameObject[] qA;
	
	public void Awake() {
		// Survives scene changes, so a later scene holding its own copy yields duplicates.
		DontDestroyOnLoad(transform.gameObject);	
	}
	
	
	public void Start() {
	
		// Any instance whose Start sees more than one object with this tag destroys itself, which
		// leaves the copy carried over from the earlier scene.
		qA = GameObject.FindGameObjectsWithTag ("_q_aktywne");
		if (qA.Length > 1)
        DestroyObject (gameObject);
	}
	
	
	public void Update() {
	
	}
	
	public void Main() {
	}
}
