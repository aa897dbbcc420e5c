/*
 * Plays background music by crossfading two AudioSources that take turns. The Start coroutine
 * polls the time and calls Graj1 or Graj2. Each picks a clip, records in czasZmianyMuzyki when it
 * ends, and fades one source in and the other out through FadeAudio. grajPierwszy says which
 * source goes next. ZmienMuzyke forces a switch to a chosen clip, and while paused the end time is
 * pushed back.
 */
using UnityEngine;
using System.Collections;

public class musicPlayer : MonoBehaviour
{
	public float fadeTime = 4;
	public float glosnosc = 0.5f;

	public bool zatrzymane = false;
	public bool zatrzymaneSFX = false;

	public AudioClip[] muzyki;
	public AudioSource audioS1;
	public AudioSource audioS2;

	public AudioClip aktualnaMuzyka;
	public bool grajPierwszy = true;
	public float czasZmiany;
	public float czasZmianyMuzyki;

	public bool zmiana = false;

	public AudioClip muzykaBos;
	public AudioClip muzykaMain;

	void Update()
	{
	}

	void OnLevelWasLoaded()
	{
		if (Application.loadedLevelName == "Rozwoj")
		{
			if (audioS1.clip == muzykaBos || audioS2.clip == muzykaBos)
			{
				if (!zatrzymane)
					ZmienMuzyke("main");
			}
		}
	}

	void Awake()
	{
		DontDestroyOnLoad(this.gameObject);

		if (zatrzymane)
			return;

		audioS1.ignoreListenerVolume = true;

		audioS2.ignoreListenerVolume = true;
	}

	IEnumerator Start()
	{
		// Switching fadeTime seconds early lets the fades overlap the clip's end; czasZmianyMuzyki
		// starts at 0, so the first poll plays at once.
		while (true)
		{
			if (!zatrzymane)
			{
				if (Time.time >= czasZmianyMuzyki - fadeTime)
				{
					if (grajPierwszy)
					{
						Graj1();
						grajPierwszy = false;
					}
					else
					{
						Graj2();
						grajPierwszy = true;
					}
				}
			}
			else if (zatrzymane)
				czasZmianyMuzyki += 0.5f;
			yield return new WaitForSeconds(0.5f);
		}
	}

	public void ZmienMuzyke(string naCo)
	{
		// zmiana makes the next Graj1 or Graj2 keep this clip instead of a random one, and an end
		// time of now triggers the switch on the next poll.
		zmiana = true;
		AudioClip nowaMuzyka = null;

		if (naCo == "bos")
		{
			nowaMuzyka = muzykaBos;
		}
		else if (naCo == "main")
		{
			nowaMuzyka = muzykaMain;
		}
		else if (naCo == "random")
		{
			nowaMuzyka = muzyki[Random.Range(0, muzyki.Length)];
		}

		if (grajPierwszy == true)
			audioS1.clip = nowaMuzyka;
		else audioS2.clip = nowaMuzyka;

		czasZmianyMuzyki = Time.time;
	}

	public void Graj1()
	{
		if (!zmiana)
		{
			audioS1.clip = muzyki[Random.Range(0, muzyki.Length)];
			if (Gracz1Stat.bos == 1)
			{
				audioS1.clip = muzykaBos;
			}
		}
		czasZmianyMuzyki = Time.time + audioS1.clip.length;
		zmiana = false;

		audioS1.Play();
		audioS1.volume = 0;

		StartCoroutine(FadeAudio(fadeTime, Fade.In, audioS1));
		StartCoroutine(FadeAudio(fadeTime, Fade.Out, audioS2));
	}

	public void Graj2()
	{
		if (!zmiana)
		{
			audioS2.clip = muzyki[Random.Range(0, muzyki.Length)];
			if (Gracz1Stat.bos == 1)
			{
				audioS2.clip = muzykaBos;
			}
		}

		czasZmianyMuzyki = Time.time + audioS2.clip.length;
		zmiana = false;

		audioS2.Play();
		audioS2.volume = 0;

		StartCoroutine(FadeAudio(fadeTime, Fade.In, audioS2));
		StartCoroutine(FadeAudio(fadeTime, Fade.Out, audioS1));
	}

	public IEnumerator FadeAudio(float timer, Fade fadeType, AudioSource audio)
	{
		// With fadeTime 4 and glosnosc 0.5, two seconds into a fade-in i is 0.5 and the volume is
		// 0.25.
		float start = fadeType == Fade.In ? 0.0f : glosnosc;
		float end = fadeType == Fade.In ? glosnosc : 0.0f;
		float i = 0.0f;
		float step = 1.0f / timer;

		while (i <= 1.0f)
		{
			i += step * Time.deltaTime;
			if (audio == audioS1)
				audioS1.volume = Mathf.Lerp(start, end, i);
			else
				audioS2.volume = Mathf.Lerp(start, end, i);
			yield return null;
		}
	}

	public void ZatrzymajMuzyke()
	{
		zatrzymane = true;
		audioS1.Pause();
		audioS2.Pause();
	}

	public void WlaczMuzyke()
	{
		zatrzymane = false;
		// grajPierwszy is false right after Graj1, so this resumes the source started last.
		if (!grajPierwszy == true)
			audioS1.Play();
		else audioS2.Play();
	}
}
