/*
 * Builds the upgrade menu scene in code. It creates the stats holders and the active-quest object,
 * a background camera with three disabled positioning components, and four windows, of which only
 * the empty one starts active. A window controller is wired to those windows. Down the left side
 * go buttons, each given the same camera, controller, window and button-texture references.
 * Statystyki lays out nine upgrade rows inside the stats window, and Questy fills the quest panel.
 * The static fields carry the shared objects into these helpers, so Build assigns staty, puste,
 * credits, statyBtn and creditsBtn before it calls Statystyki or Zamknij.
 */
using System;
using UnityEngine;

public static class RozwojScene
{
	/// <summary>
	/// Each entry holds a row's group object name and its bar object name. Entry i is paired with
	/// klasyPaskow[i], so both arrays must keep the same length and order, and the index also sets
	/// the row's height.
	/// </summary>
	static readonly string[][] paski =
	{
		new[] { "1_live", "bar_ps_live" }, new[] { "2_accuracy", "bar_ps_accuracy" }, new[] { "3_agility", "bar_ps_agility" },
		new[] { "4_magnet", "bar_ps_magnet" }, new[] { "5_luck", "bar_ps_luck" }, new[] { "1_bomb", "bar_ps_bomb" },
		new[] { "2_shotgun", "bar_ps_shotgun" }, new[] { "3_tesla", "bar_ps_tesla" }, new[] { "4_dynamite", "bar_ps_dynamite" },
	};
	/// <summary>
	/// Each type is added to the bar object of the same index. Ustaw then sets its public fields
	/// info, audioAdd, audioDrop and audioPusty by reflection, so each type must declare them.
	/// </summary>
	static readonly Type[] klasyPaskow =
	{
		typeof(Zycie_bar), typeof(Obrazenia_bar), typeof(Zrecznosc_bar), typeof(Magnet_bar), typeof(Buffy_bar),
		typeof(Bomby_bar), typeof(Shotgun_bar), typeof(Tesla_bar), typeof(Dynamit_bar),
	};

	/// <summary>
	/// These are reassigned on every Build, and the helpers read whatever the latest Build stored.
	/// </summary>
	static GameObject kameraTlo, obsluga, puste, staty, credits, statyBtn, creditsBtn;

	public static void Build()
	{
		new GameObject("GraczRozwoj").AddComponent<GraczRozwoj>();

		GameObject qa = new GameObject("__questy_aktywne");
		qa.tag = "_q_aktywne";
		qa.AddComponent<_q_aktywne>();

		GameObject pijaka = new GameObject("pijaka");
		pijaka.transform.position = new Vector3(0f, -60f, -960f);
		kameraTlo = new GameObject("kameraTlo");
		kameraTlo.tag = "MainCamera";
		kameraTlo.transform.position = new Vector3(0f, -59.7f, -978.5f);
		kameraTlo.AddComponent<Camera>();
		kameraTlo.AddComponent<cam_lookAtCamTlo>().pijaka = pijaka.transform;
		kameraTlo.AddComponent<pozycjaStatow>().enabled = false;
		kameraTlo.AddComponent<pozycjaHelp>().enabled = false;
		// All three positioning components start disabled, so at first only cam_lookAtCamTlo acts
		// on the camera.
		kameraTlo.AddComponent<pozycjaCredits>().enabled = false;

		puste = Okno("okno_puste", true);
		staty = Okno("okno_statystyk", false);
		credits = Okno("okno_credits", false);
		GameObject help = Okno("okno_help", false);

		obsluga = new GameObject("ObslugaOkien");
		rozwojObslugaOkien oo = obsluga.AddComponent<rozwojObslugaOkien>();
		oo.oknoStatystyk = staty;
		oo.pusteOkno = puste;
		oo.oknoCredits = credits;
		// The controller's current window starts as the empty window.
		oo.noweOkno = puste;
		// Tekst gives any name ending in "OBW" z -1 and every other name z 0. Each OBW text
		// therefore sits at the same spot as its pair, but below it.
		oo.GUI_lvlGO = Tekst("GUI_lvl", null, 20, 700, "");
		oo.GUI_lvlGOOBW = Tekst("GUI_lvlOBW", null, 20, 700, "");

		// The zero-size inset leaves the texture's rectangle set by the centred position at z 5.
		// The object starts inactive, and the play button is handed it.
		GameObject fade = Gui("fadeToGame", null, 0, 0, 0, 0);
		fade.transform.position = new Vector3(0.5f, 0.5f, 5f);
		fadeToGame ftg = fade.AddComponent<fadeToGame>();
		ftg.plansza1 = fade.guiTexture;
		fade.SetActive(false);

		// The buttons form a column at x 20: play at y 400, stats 320, credits 240, help 160,
		// reset 90 and link 30, with the logo at 620.
		GameObject play = Gui("play_btn", null, 20, 400, 160, 60);
		play.AddComponent<AudioSource>();
		play_btn pb = play.AddComponent<play_btn>();
		pb.kameraTlo = kameraTlo;
		pb.fadeToGameGO = fade;
		pb.audioPlay = Dzwiek("play");
		powiekszaj_po_najechaniu pow = play.AddComponent<powiekszaj_po_najechaniu>();
		pow.ile1 = 0f;
		pow.ile2 = 0.01f;

		// These two are stored in statics because Zamknij and the button wiring below read their
		// guiTexture.
		statyBtn = Gui("stats_btn", null, 20, 320, 160, 60);
		creditsBtn = Gui("credits_btn", null, 20, 240, 160, 60);
		GameObject helpBtn = Gui("help_btn", null, 20, 160, 160, 60);

		stats_btn sb = statyBtn.AddComponent<stats_btn>();
		sb.kameraTlo = kameraTlo;
		sb.ObslugaOkien = obsluga;
		sb.oknoStatystyk = staty;
		sb.oknoPuste = puste;
		sb.oknoCredits = credits;
		sb.przyciskStatow = statyBtn.guiTexture;
		sb.przyciskCredits = creditsBtn.guiTexture;
		sb.teksturaJakSaPunkty = Obraz("upgrade_sa");
		sb.teksturaJakNieMaPunktow = Obraz("upgrade_nieMa");
		statyBtn.AddComponent<hover>();

		credits_btn cb = creditsBtn.AddComponent<credits_btn>();
		cb.kameraTlo = kameraTlo;
		cb.ObslugaOkien = obsluga;
		cb.oknoStatystyk = staty;
		cb.oknoPuste = puste;
		cb.oknoHelp = help;
		cb.oknoCredits = credits;
		cb.przyciskStatow = statyBtn.guiTexture;
		cb.przyciskCredits = creditsBtn.guiTexture;
		creditsBtn.AddComponent<hover>();

		// The help button gets the same references as credits_btn, including the help window.
		help_btn hb = helpBtn.AddComponent<help_btn>();
		hb.kameraTlo = kameraTlo;
		hb.ObslugaOkien = obsluga;
		hb.oknoStatystyk = staty;
		hb.oknoPuste = puste;
		hb.oknoHelp = help;
		hb.oknoCredits = credits;
		hb.przyciskStatow = statyBtn.guiTexture;
		hb.przyciskCredits = creditsBtn.guiTexture;
		helpBtn.AddComponent<hover>();

		Gui("reset_btn", null, 20, 90, 160, 40).AddComponent<resetPunktow>();
		Gui("link_www", null, 20, 30, 160, 40).AddComponent<link_www>();
		zmien_po_najechaniu logo = Gui("logo", null, 20, 620, 200, 60).AddComponent<zmien_po_najechaniu>();
		logo.logo1 = Obraz("logo1");
		logo.logo2 = Obraz("logo2");
		// The logo shows logo1 until zmien_po_najechaniu changes it.
		logo.guiTexture.texture = logo.logo1;

		GUIText pkt = Tekst("a_points_left", null, 20, 660, "");
		GUI_pointsLeft pl = pkt.gameObject.AddComponent<GUI_pointsLeft>();
		pl.guiTextOBW = Tekst("a_points_left_OBW", null, 20, 660, "");
		// The points counter is given the stats button component itself.
		pl.przyciskUpgradu = sb;

		// This must come after statyBtn and creditsBtn are set, because its Zamknij call reads
		// their textures.
		Statystyki();
		Zamknij("zamknij_credits", credits);
		Tekst("credits", credits.transform, 260, 640, "Credits");
		Zamknij("zamknij_help", help);
		Tekst("help1", help.transform, 260, 640, "Run around (W, A, S, D) and jump (spacebar)");
		Tekst("help2", help.transform, 260, 610, "Left mouse button uses the weapon");
		Tekst("help3", help.transform, 260, 580, "P or Escape pauses the game");

		Questy();

		new GameObject("blokStron").AddComponent<blokStron>().napis = Tekst("napis_blokady", null, 300, 400, "").gameObject;
	}

	/// <summary>
	/// Every row shares one description text pair and one set of textures and sounds. Each part of
	/// a row gets opisPoka pointing at the same pair.
	/// </summary>
	static void Statystyki()
	{
		GUIText opis = Tekst("opis", staty.transform, 260, 120, "Add points");
		GUIText opisOBW = Tekst("opisOBW", staty.transform, 260, 120, "Add points");
		Texture2D pytanie = Obraz("bonusPytanie"), morda = Obraz("bonusMorda");
		AudioClip add = Dzwiek("add"), drop = Dzwiek("drop"), pusty = Dzwiek("pusty");

		for (int i = 0; i < paski.Length; i++)
		{
			// The rows step down by 58 pixels: row 0 sits at y 650 and row 8 at 186.
			float y = 650 - i * 58;
			Transform grupa = new GameObject(paski[i][0]).transform;
			grupa.parent = staty.transform;

			// Both the available-points strip and the bar start at x 280 with zero width.
			Gui("bar_dostepne", grupa, 280, y, 0, 24).AddComponent<bar_dostepne>();
			GameObject bar = Gui(paski[i][1], grupa, 280, y, 0, 24);
			bar.AddComponent<AudioSource>();
			Component pasek = bar.AddComponent(klasyPaskow[i]);
			// The bar's counter text starts at "0", 150 pixels right of the bar's start and 20
			// above it.
			Ustaw(pasek, "info", Tekst("liczba", grupa, 430, y + 20, "0").gameObject);
			Ustaw(pasek, "audioAdd", add);
			Ustaw(pasek, "audioDrop", drop);
			Ustaw(pasek, "audioPusty", pusty);
			zmien zm = bar.AddComponent<zmien>();
			zm.bonusPytanie = pytanie;
			zm.bonusMorda = morda;
			// The three bonus icons all start at x 274, 26 above the row. rozmiescDoEkranu then
			// moves each one right by a pixel offset.
			rozmiescBonusy rb = bar.AddComponent<rozmiescBonusy>();
			rb.bonus1 = Bonus("bonus_ico_1", grupa, y, pytanie, opis, opisOBW);
			rb.bonus2 = Bonus("bonus_ico_2", grupa, y, pytanie, opis, opisOBW);
			rb.bonus3 = Bonus("bonus_ico_3", grupa, y, pytanie, opis, opisOBW);
			Opis(bar, opis, opisOBW);

			// The minus button sits left of the bar (x 250) and the plus button right of it (x
			// 390). Both act on the same bar object.
			GameObject mi = Gui("minus", grupa, 250, y, 24, 24);
			mi.AddComponent<minus>().bar = bar;
			Opis(mi, opis, opisOBW);

			GameObject pl = Gui("plus", grupa, 390, y, 24, 24);
			pl.AddComponent<AudioSource>();
			plus p = pl.AddComponent<plus>();
			p.bar = bar;
			p.audioPusty = pusty;
			Opis(pl, opis, opisOBW);
		}

		Zamknij("zamknij_statystyki", staty);
	}

	/// <summary>
	/// Builds a 12×12 bonus icon that starts with the shared question-mark texture and shows the
	/// shared description on hover.
	/// </summary>
	static Transform Bonus(string name, Transform grupa, float y, Texture2D tex, GUIText opis, GUIText opisOBW)
	{
		GameObject b = Gui(name, grupa, 274, y + 26, 12, 12);
		b.guiTexture.texture = tex;
		b.AddComponent<rozmiescDoEkranu>();
		Opis(b, opis, opisOBW);
		return b.transform;
	}

	static void Opis(GameObject go, GUIText opis, GUIText opisOBW)
	{
		opisPoka o = go.AddComponent<opisPoka>();
		o.opis = opis;
		o.opisOBW = opisOBW;
	}

	/// <summary>
	/// Places a close button at (680, 690) inside the given window. It reads every static field, so
	/// it must run only after Build has set them all. hoverZablokowany is the hover added to this
	/// same button.
	/// </summary>
	static void Zamknij(string name, GameObject okno)
	{
		GameObject z = Gui(name, okno.transform, 680, 690, 24, 24);
		zamknijOkno zo = z.AddComponent<zamknijOkno>();
		zo.kameraTlo = kameraTlo;
		zo.ObslugaOkien = obsluga;
		zo.oknoStatystyk = staty;
		zo.oknoPuste = puste;
		zo.oknoCredits = credits;
		zo.przyciskStatow = statyBtn.guiTexture;
		zo.przyciskCredits = creditsBtn.guiTexture;
		zo.normal1 = Obraz("zamknij");
		zo.hover1 = Obraz("zamknij_hover");
		zo.hoverZablokowany = z.AddComponent<hover>();
	}

	/// <summary>
	/// Fills the quest panel on the right. _quest_active gets 50 icon textures and six slots, each
	/// made of an icon, a small background strip and a name text. All slots share one description
	/// pair, one points text and one points icon.
	/// </summary>
	static void Questy()
	{
		GameObject q = new GameObject("questy");
		q.AddComponent<_questStat>();
		_quest_active qa = q.AddComponent<_quest_active>();
		// Sets fields q1_ico to q50_ico by name. A missing field makes GetField return null, so
		// SetValue then throws.
		for (int i = 1; i <= 50; i++) Ustaw(qa, "q" + i + "_ico", Obraz("q" + i + "_ico"));
		qa.miejsce_bg = Obraz("miejsce_bg");

		GUIText opis = Tekst("q_opis", q.transform, 740, 200, "");
		GUIText opisOBW = Tekst("q_opisOBW", q.transform, 740, 200, "");
		GUIText punkty = Tekst("q_punkty", q.transform, 740, 170, "");
		GUITexture ikona = Gui("q_ikonaPunktow", q.transform, 800, 152, 20, 20).guiTexture;
		qa.q_punkty = punkty;

		for (int i = 1; i <= 6; i++)
		{
			// The slots step 50 pixels apart in two groups: 1 to 3 sit at y 590, 540 and 490, and
			// 4 to 6 at 390, 340 and 290.
			float y = i <= 3 ? 640 - i * 50 : 440 - (i - 3) * 50;
			GameObject m = Gui("q_miejsce" + i, q.transform, 740, y, 40, 40);
			GameObject bg = Gui("q_miejsce" + i + "_bg", q.transform, 784, y, 8, 28);
			GUIText nazwa = Tekst("q_miejsce" + i + "_nazwa", q.transform, 800, y + 30, "");
			// Both the slot icon and its name react to hover, and each starts with an empty
			// description.
			foreach (GameObject o in new[] { m, nazwa.gameObject })
			{
				opisPokaQuesty op = o.AddComponent<opisPokaQuesty>();
				op.opisPoczatkowy = "";
				op.opis = opis;
				op.opisOBW = opisOBW;
				op.punkty = punkty;
				op.ikonaPunktow = ikona;
			}
			Ustaw(qa, "q_miejsce" + i, m.guiTexture);
			Ustaw(qa, "q_miejsce" + i + "_bg", bg.guiTexture);
			Ustaw(qa, "q_miejsce" + i + "_nazwa", nazwa);
			// Only the first three slots get an OBW name text, so _quest_active receives
			// q_miejsce1_nazwaOBW to q_miejsce3_nazwaOBW and no others.
			if (i <= 3) Ustaw(qa, "q_miejsce" + i + "_nazwaOBW", Tekst("q_miejsce" + i + "_nazwaOBW", q.transform, 800, y + 30, ""));
		}
		qa.questyWykonane = Tekst("questyWykonane", q.transform, 740, 700, "");
		qa.questyWykonaneOBW = Tekst("questyWykonaneOBW", q.transform, 740, 700, "");
	}

	static GameObject Okno(string name, bool aktywne)
	{
		GameObject o = new GameObject(name);
		o.AddComponent<okno_upgrade>();
		o.AddComponent<pokazChowaj>();
		o.SetActive(aktywne);
		return o;
	}

	/// <summary>
	/// Unlike Komiks's Gui, this one never sets a position, so the object keeps the z a new object
	/// starts with. With zero x/y scale, pixelInset sets the rectangle.
	/// </summary>
	static GameObject Gui(string name, Transform parent, float x, float y, float w, float h)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.transform.localScale = new Vector3(0f, 0f, 1f);
		GUITexture t = go.AddComponent<GUITexture>();
		t.texture = Obraz(name);
		t.pixelInset = new Rect(x, y, w, h);
		return go;
	}

	static GUIText Tekst(string name, Transform parent, float x, float y, string text)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		// Converts pixel coordinates to viewport fractions using the screen size at build time. At
		// 1024×768, for example, (20, 700) becomes (0.0195, 0.911).
		go.transform.position = new Vector3(x / Screen.width, y / Screen.height, name.EndsWith("OBW") ? -1f : 0f);
		GUIText t = go.AddComponent<GUIText>();
		t.text = text;
		return t;
	}

	/// <summary>
	/// Looks up only a public field by exact name and writes the value into it. The value's type
	/// must match the field's, or SetValue throws.
	/// </summary>
	static void Ustaw(Component c, string pole, object wartosc) { c.GetType().GetField(pole).SetValue(c, wartosc); }

	internal static Texture2D Obraz(string name) { Texture2D t = new Texture2D(1, 1); t.name = name; return t; }

	/// <summary>
	/// The length defaults to 1. Splash passes 120 for its music clips.
	/// </summary>
	internal static AudioClip Dzwiek(string name, float length = 1f) { AudioClip c = new AudioClip(); c.name = name; c.length = length; return c; }
}
