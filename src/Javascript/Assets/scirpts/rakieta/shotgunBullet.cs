/*
 * Moves a shotgun pellet forward at Gracz1Stat.shotgun_kulaSpeed until it times out or hits
 * something. On a hit it damages the ground tile or mob and plays a hit sound.
 */
using UnityEngine;

public class shotgunBullet : MonoBehaviour
{
	private Transform gracz;

	public AudioClip audio_ShotgunKulaTrafienieMob;
	public AudioClip audio_ShotgunKulaTrafienieZiemia;

	private tworzDzwiek tworzDzwiekS;

	public float tworzDzwiekSGlosnosc = 1.0f;

	void Start()
	{
		gracz = GameObject.FindGameObjectWithTag("Player").transform;

		tworzDzwiekS = GameObject.Find("TworzenieDzwieku").GetComponent<tworzDzwiek>();
		Destroy(gameObject, Gracz1Stat.shotgun_kulaCzasNiszczenia);
	}

	void Update()
	{
		transform.Translate(Vector3.forward * Time.deltaTime * Gracz1Stat.shotgun_kulaSpeed);
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "ground")
		{
			tworzDzwiekS.GrajDzwiek(tworzDzwiekSGlosnosc, audio_ShotgunKulaTrafienieZiemia, transform.position);
			// Ground tiles take double shotgun damage and always stop the pellet.
			other.gameObject.GetComponent<zycieTilesa>().StartCoroutine(other.gameObject.GetComponent<zycieTilesa>().odejmijZycie(Gracz1Stat.shotgun_sila_obrazenia * 2, "shotgun"));
			Destroy(gameObject);
		}
		else if (other.gameObject.tag == "mob")
		{
			if (other.gameObject)
			{
				tworzDzwiekS.GrajDzwiek(tworzDzwiekSGlosnosc, audio_ShotgunKulaTrafienieMob, transform.position);
				other.gameObject.GetComponent<healthBarMoba>().StartCoroutine(other.gameObject.GetComponent<healthBarMoba>().odejmijZycie(Gracz1Stat.shotgun_sila_obrazenia, "shotgun"));
				// A mob farther from the player than shotgun_kulaOdlegloscPrzebicia always stops
				// the pellet. A nearer one lets it pass on a roll from 0 to 99 that is not above
				// shotgun_kulaSzansaPrzebicia, so a value of 30 gives 31 chances in 100.
				if (!((other.transform.position - gracz.position).magnitude <= Gracz1Stat.shotgun_kulaOdlegloscPrzebicia))
				{
					Destroy(gameObject);
				}
				else
				{
					int losowanie = Random.Range(0, 100);
					if (losowanie > Gracz1Stat.shotgun_kulaSzansaPrzebicia)
					{
						Destroy(gameObject);
					}
				}
			}
		}
	}
}
