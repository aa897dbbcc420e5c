/*
 * Plays a clip at a given position on a temporary child object, which removes itself shortly after
 * the clip ends.
 */
using UnityEngine;

public class tworzDzwiek : MonoBehaviour
{
	void Start () {
		
	}
	
	void Update () {
		
	}
	
	public void GrajDzwiek(float glosnosc, AudioClip sound, Vector3 tf)
	{
		GameObject dzwiekGF = new GameObject("Temporary GameObject (Sound)");
		AudioSource adz = (AudioSource)dzwiekGF.AddComponent(typeof(AudioSource));
		adz.clip = sound;
		adz.volume = glosnosc;
        adz.pitch = 1f; //calkowicie zbedne, chyba, ale jak chcesz wariacje dzwieku :P
		dzwiekGF.transform.parent = transform;
		dzwiekGF.transform.position = tf;
		adz.Play();
		// The extra 0.1 s keeps the object alive until playback has finished.
		Destroy(dzwiekGF, sound.length + 0.1f);
	}
}
