using UnityEngine;

// The first scene: the two splash boards (wyswietlajPoKolei loads "Rozwoj" and fades them out over it) and the music
// player, which lives on from here and is turned on when "Rozwoj" first loads.
public static class SplashScene
{
	public static void Build()
	{
		wyswietlajPoKolei plansze = new GameObject("plansze").AddComponent<wyswietlajPoKolei>();
		plansze.plansza1 = Plansza("plansza1", plansze.transform, 10f);
		plansze.plansza2 = Plansza("plansza2", plansze.transform, 11f);

		GameObject m = new GameObject("musicPlayer");
		m.tag = "_music";
		musicPlayer mp = m.AddComponent<musicPlayer>();
		mp.audioS1 = m.AddComponent<AudioSource>();
		mp.audioS2 = m.AddComponent<AudioSource>();
		mp.muzyki = new[] { RozwojScene.Dzwiek("muzyka1", 120f), RozwojScene.Dzwiek("muzyka2", 120f) };
		mp.muzykaMain = mp.muzyki[0];
		mp.muzykaBos = RozwojScene.Dzwiek("muzykaBos", 120f);
		mp.enabled = false;
		m.AddComponent<musicPlayer_wlacz>();
	}

	// A board over the whole screen.
	static GUITexture Plansza(string name, Transform parent, float z)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.transform.position = new Vector3(0.5f, 0.5f, z);
		GUITexture t = go.AddComponent<GUITexture>();
		t.texture = RozwojScene.Obraz(name);
		return t;
	}
}
