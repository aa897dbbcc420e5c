/*
 * Builds the comic scene in code. It places a camera whose look-at component is aimed at an empty
 * target object. It then builds a comic object whose wyswietlajPoKoleiKomiks component receives a
 * blank full-screen board, four quarter-screen panels, four hidden captions, two timing arrays and
 * two sounds. Above them sit a skip button, a "don't show again" toggle with its label, and a
 * pause toggle. Gui creates each GUITexture and sizes it by pixel inset, and every texture and
 * clip is created empty, carrying only its name.
 */
using UnityEngine;

public static class KomiksScene
{
	public static void Build()
	{
		GameObject pijaka = new GameObject("pijaka");
		pijaka.transform.position = new Vector3(0f, 0f, 10f);
		GameObject kamera = new GameObject("MainCamera");
		kamera.tag = "MainCamera";
		kamera.transform.position = new Vector3(1.88f, 2.61f, 0f);
		kamera.AddComponent<Camera>();
		kamera.AddComponent<cam_lookAtCamTlo_intro>().pijaka = pijaka.transform;

		GameObject komiks = new GameObject("komiks");
		komiks.AddComponent<AudioSource>();
		wyswietlajPoKoleiKomiks k = komiks.AddComponent<wyswietlajPoKoleiKomiks>();
		// The blank board covers the full 1024×768 rectangle at z 1. It starts fully transparent
		// and disabled.
		k.planszaBlank = Gui("plansza_blank", komiks.transform, 0, 0, 1024, 768, 1f);
		k.planszaBlank.color = new Color(0f, 0f, 0f, 0f);
		k.planszaBlank.enabled = false;
		// The panels tile 1024×768 in quarters, with y counted up from the bottom: 1 is top-left,
		// 2 top-right, 3 bottom-left and 4 bottom-right.
		k.plansze = new[]
		{
			Gui("plansza1", komiks.transform, 0, 384, 512, 384, 0f), Gui("plansza2", komiks.transform, 512, 384, 512, 384, 0f),
			Gui("plansza3", komiks.transform, 0, 0, 512, 384, 0f), Gui("plansza4", komiks.transform, 512, 0, 512, 384, 0f),
		};
		// Each panel starts with an opaque black tint.
		foreach (GUITexture p in k.plansze) p.color = new Color(0f, 0f, 0f, 1f);
		k.czasPlanszy = new[] { 2f, 2f, 2f, 2f };
		k.napisy = new GUIText[4];
		for (int i = 0; i < 4; i++)
		{
			GameObject n = new GameObject("napis" + (i + 1));
			n.transform.parent = komiks.transform;
			// With % and * evaluated left to right, the captions land at (0.03, 0.95), (0.53,
			// 0.95), (0.03, 0.45) and (0.53, 0.45). That is the top-left corner of each panel's
			// quarter, in viewport fractions.
			n.transform.position = new Vector3(i % 2 * 0.5f + 0.03f, i < 2 ? 0.95f : 0.45f, 0f);
			k.napisy[i] = n.AddComponent<GUIText>();
			k.napisy[i].text = "Komiks " + (i + 1) + "/4";
			n.SetActive(false);
		}
		// These timings are matched by index to the captions, just as czasPlanszy is matched to
		// plansze.
		k.czasNapisy = new[] { 1f, 3f, 3f, 3f };
		k.audioRzutObrazka = Dzwiek("rzutObrazka");
		k.audioRzutTekstu = Dzwiek("rzutTekstu");

		// The controls use z 2, which puts them above the panels (z 0) and the blank board (z 1).
		Gui("skip", null, 900, 20, 100, 40, 2f).gameObject.AddComponent<skip>();

		GUITexture przycisk = Gui("niePokazujHistorii", null, 20, 20, 24, 24, 2f);
		niePokazujHistoriiSCR np = przycisk.gameObject.AddComponent<niePokazujHistoriiSCR>();
		np.historia_on = Obraz("historia_on");
		np.historia_off = Obraz("historia_off");
		np.przycisk = przycisk;
		GameObject napis = new GameObject("niePokazujHistorii_napis");
		napis.transform.position = new Vector3(50f / 1024f, 40f / 768f, 2f);
		napis.AddComponent<GUIText>().text = "Don't show again";
		// The label gets its own niePokazujHistoriiSCR that points at the same button texture, so
		// both objects act on one toggle.
		napis.AddComponent<niePokazujHistoriiSCR>().przycisk = przycisk;

		GUI_pauzaIntro pi = Gui("pauzaIntro", null, 20, 60, 24, 24, 2f).gameObject.AddComponent<GUI_pauzaIntro>();
		pi.wyswietlane = Obraz("wyswietlane");
		pi.nieWyswietlane = Obraz("nieWyswietlane");
	}

	/// <summary>
	/// The position sets only z, which decides the layering. Zero x/y scale makes pixelInset alone
	/// the on-screen rectangle, measured from the screen's bottom-left corner. The texture takes
	/// the object's name.
	/// </summary>
	static GUITexture Gui(string name, Transform parent, float x, float y, float w, float h, float z)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.transform.position = new Vector3(0f, 0f, z);
		go.transform.localScale = new Vector3(0f, 0f, 1f);
		GUITexture t = go.AddComponent<GUITexture>();
		t.texture = Obraz(name);
		t.pixelInset = new Rect(x, y, w, h);
		return t;
	}

	static Texture2D Obraz(string name) { Texture2D t = new Texture2D(1, 1); t.name = name; return t; }

	static AudioClip Dzwiek(string name) { AudioClip c = new AudioClip(); c.name = name; c.length = 1f; return c; }
}
