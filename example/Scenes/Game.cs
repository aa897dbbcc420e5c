/*
 * Builds the whole game scene in code through the single static Build method: a tagged quest
 * holder, shared effect prefabs, a camera rig, the HUD, pause and score screens, weapons, the
 * player, enemy prefabs, terrain settings and the tutorial. Objects are wired together by
 * assigning fields on the components added to them. Small helpers create and configure the
 * objects, and Ustaw sets fields by name through reflection wherever the field name is built from
 * a loop value. Textures, audio clips and animation clips are new objects that carry only the
 * requested name. Later sections reuse objects made in earlier ones, and Mob reads the static
 * prefabs set at the top, so the order of sections matters.
 */
using System.Collections.Generic;
using UnityEngine;

public static class GameScene
{
	/// <summary>
	/// Player start point; the player, camera rig, fog plane, weapon objects, tutorial steps and
	/// boss are all placed relative to it.
	/// </summary>
	static readonly Vector3 start = new Vector3(-12.2f, 4f, 0.6f);
	/// <summary>
	/// Shared prefabs filled at the top of Build and read by Mob for every enemy; wybuch also goes
	/// to bombs, dynamite, the tesla tower and exploding mobs, and smierc to the player's death
	/// handler.
	/// </summary>
	static GameObject hit, pts, ogien, smierc, wybuch;

	public static void Build()
	{
		// Quest holder identified by its tag; Unity raises an error when a tag is assigned that is
		// not defined in the project's tag list.
		GameObject qa = new GameObject("__questy_aktywne");
		qa.tag = "_q_aktywne";
		qa.AddComponent<_q_aktywne>();

		// These three must exist before the first Mob call; Fx gives them particle durations of
		// 0.5, 1 and 1.
		hit = Fx("hit", 0.5f);
		smierc = Fx("smierc", 1f);
		wybuch = Fx("wybuch", 1f);
		ogien = Prefab("podpalenie");
		ogien.AddComponent<ParticleSystem>();
		ogien.AddComponent<MeshRenderer>();
		// Damage-number prefab with a fully zeroed scale; Mob hands its transform to every enemy's
		// gui_wyswietlObrazenie as ptsPrefab.
		pts = Prefab("obrazenie");
		pts.transform.localScale = Vector3.zero;
		pts.AddComponent<GUIText>().fontSize = 35;
		pts.AddComponent<gui_obrazenie>();

		// Root for most HUD objects; deactivating it also deactivates its children, and
		// pijakaNieZyje later receives it in rzeczyDoWylaczenia, while the pause and score screens
		// are created outside it.
		GameObject gui = new GameObject("GUI");
		// Player object made early because the camera weapons and tutorial need its reference; its
		// components are added in the player section further down.
		GameObject gracz = Obj("Pijaka", null, start, "Player", 9);

		// kamera
		GameObject rig = Obj("kamera", null, start + new Vector3(-3.3f, 9f, 0f));
		// The rig sits 9 units above start and 3.3 back along x; the camera child stays at its
		// local origin and is only rotated.
		rig.AddComponent<PolozenieKamery>();
		GameObject kam = Obj("Main Camera", rig.transform, Vector3.zero, "MainCamera");
		// Yaw 90 turns the camera to face +x, toward the start point, and pitch 66.5 tilts it down
		// toward it.
		kam.transform.localRotation = Quaternion.Euler(66.5f, 90f, 0f);
		Camera camera = kam.AddComponent<Camera>();
		kam.AddComponent<KameraShake>();
		kam_info ki = kam.AddComponent<kam_info>();
		// Each info prefab keeps its own Fx particle duration: 2 for level and wave, 3 for the
		// boss.
		ki.lvlPrefab = Fx("info_lvl", 2f).transform;
		ki.wavePrefab = Fx("info_wave", 2f).transform;
		ki.bossPrefab = Fx("info_boss", 3f).transform;

		// pomocnicze obiekty sceny
		new GameObject("TworzenieDzwieku").AddComponent<tworzDzwiek>();
		new GameObject("Podpalaczka").AddComponent<podpalaczka>();
		// Fog plane at y -5, below the start point, keeping the start's x and z.
		GameObject plane = Obj("plane_fog", null, new Vector3(start.x, -5f, start.z), "plane_fog");
		plane.AddComponent<MeshRenderer>();
		// Seven background particle objects named tlo1 to tlo7, inactive from the start; the
		// terrain section stores them in spawnPoziomu fields of the same names, so count and
		// naming must stay in step with that loop.
		GameObject[] tla = new GameObject[7];
		for (int i = 0; i < 7; i++)
		{
			tla[i] = new GameObject("tlo" + (i + 1));
			tla[i].AddComponent<ParticleSystem>();
			// Each background renderer gets a white tint with 0.7 alpha.
			tla[i].AddComponent<MeshRenderer>().material.color = new Color(1f, 1f, 1f, 0.7f);
			tla[i].SetActive(false);
		}

		// questy
		GameObject questy = Obj("_questy", null, Vector3.zero, "_questy");
		// The quest component holds the child objects q1 and q16, each with its own behaviour
		// component.
		_quest quest = questy.AddComponent<_quest>();
		quest.q1_go = Obj("q1", questy.transform, Vector3.zero);
		quest.q1_go.AddComponent<q1_dzialanie>();
		quest.q16_go = Obj("q16", questy.transform, Vector3.zero);
		quest.q16_go.AddComponent<q16_dzialanie>();

		// HUD
		GUIText punkty = Tekst("Gui_Text_Punkty", gui, 440, 755, "0");
		// The score text and its OBW twin share position 440,755; Tekst gives the twin z -0.5
		// against 0, so the pair is layered consistently.
		GUI_Punkty gp = punkty.gameObject.AddComponent<GUI_Punkty>();
		gp.guiTextOBW = Tekst("Gui_Text_PunktyOBW", gui, 440, 755, "0");
		gp.color = new Color32(255, 220, 120, 255);
		GUIText aktualne = Tekst("Gui_Text_aktualnePunkty", null, 440, 730, "");
		aktualne.gameObject.AddComponent<GUI_aktualnePunkty>().guiTextOBW = Tekst("Gui_Text_aktualnePunktyOBW", gui, 440, 730, "");
		GUIText comboT = Tekst("GUI_Text_combo", null, 560, 730, "");
		comboT.fontSize = 22;
		GUI_combo combo = comboT.gameObject.AddComponent<GUI_combo>();
		combo.guiTextOBW = Tekst("GUI_Text_comboOBW", gui, 560, 730, "");
		combo.guiTextOBW.fontSize = 22;
		// Combo background bar, 168 by 6, sits 30 pixels below the combo text at 560,730.
		combo.comboBG = Gui("combo_bg", gui, 560, 700, 168, 6);
		// WeaponCd here gets only a texture, not a scene object.
		combo.WeaponCd = Obraz("combo_cd");
		// Mob counter text with no OBW twin.
		Tekst("GUI_iloscMobow", gui, 20, 560, "").gameObject.AddComponent<GUI_iloscMobow>();

		// Clock, wave and next-wave texts step down by 20 pixels from 755 at x 680, each with an
		// OBW twin at the same spot.
		GUIText czas = Tekst("GUI_czasGry", gui, 680, 755, "");
		GUIText czasOBW = Tekst("GUI_czasGryOBW", gui, 680, 755, "");
		GUIText wave = Tekst("GUI_wave", gui, 680, 735, "");
		GUIText waveOBW = Tekst("GUI_waveOBW", gui, 680, 735, "");
		GUIText nextWave = Tekst("GUI_nextWave", gui, 680, 715, "");
		GUIText nextWaveOBW = Tekst("GUI_nextWaveOBW", gui, 680, 715, "");
		GUITexture nextBtn = Gui("GUI_nextWaveBtn", gui, 850, 720, 80, 30, 1f);
		// The button's fala field is filled in the terrain section once the terrain object exists.
		GUI_nextWaveBtn nwb = nextBtn.gameObject.AddComponent<GUI_nextWaveBtn>();
		nwb.kolorBlysku = new Color(1f, 0.8f, 0.2f, 0.5f);
		GUIText nwp = Tekst("GUI_next_WavePunkty", gui, 850, 700, "");
		GUI_next_WavePunkty nextPunkty = nwp.gameObject.AddComponent<GUI_next_WavePunkty>();
		nextPunkty.color = new Color32(255, 220, 120, 255);

		GUIText procent = Tekst("GUI_procentHexow", gui, 20, 700, "");
		GUI_procentHexow ph = procent.gameObject.AddComponent<GUI_procentHexow>();
		// lista starts as six zeroed ints.
		ph.lista = new int[6];
		ph.guiTextOBW = Tekst("GUI_procentHexowOBW", gui, 20, 700, "");
		ph.listaMniejsze = Tekst("GUI_procentHexowLista", gui, 20, 680, "");
		// podskakuj on the hex-percent text is pointed at the same OBW twin that GUI_procentHexow
		// uses.
		procent.gameObject.AddComponent<podskakuj>().guiTextOBW = ph.guiTextOBW;

		GUIText left = Tekst("GUI_PointsLeftGame", gui, 20, 725, "");
		// plg is also handed to the quest display and to the XP bar, so both reach this one
		// component.
		GUI_PointsLeftGame plg = left.gameObject.AddComponent<GUI_PointsLeftGame>();
		plg.guiTextOBW = Tekst("GUI_PointsLeftGameOBW", gui, 20, 725, "");
		left.gameObject.AddComponent<podskakuj>().guiTextOBW = plg.guiTextOBW;

		// Full-screen 1024 by 768 overlay at z -2; its start and end colours are the same red and
		// differ only in alpha, 0.1 and 0.4, and the player's health bar receives this component
		// as krew.
		GUITexture krewT = Gui("GUI_krew", gui, 0, 0, 1024, 768, -2f);
		GUI_krew krew = krewT.gameObject.AddComponent<GUI_krew>();
		krew.colorStart = new Color(1f, 0f, 0f, 0.1f);
		krew.colorEnd = new Color(1f, 0f, 0f, 0.4f);
		hint_random hint = Tekst("hint", gui, 200, 200, "").gameObject.AddComponent<hint_random>();
		Tekst("PU_name", null, 512, 384, "");

		// Eleven power-up icons in a row from x 300 in 36-pixel steps, each 32 wide, so 4 pixels
		// apart; the last, slow, starts at 300 + 36·10 = 660. The order of nazwyIkon matters,
		// because the player section maps these icons to Kolidery fields by index.
		GUITexture[] ikony = new GUITexture[11];
		string[] nazwyIkon = { "doubleDamage", "regeneration", "immune", "heal", "experience", "ghost", "InstantLevel", "explosion", "nalot", "ressurection", "slow" };
		for (int i = 0; i < 11; i++)
		{
			ikony[i] = Gui("ico_" + nazwyIkon[i], gui, 300 + 36 * i, 70, 32, 32);
			// Icons start hidden.
			ikony[i].gameObject.SetActive(false);
		}

		// XP bar layers: a full-width background at z -1, then two zero-width bars at -0.9 and
		// -0.8 that xpBar receives as wo and xpZielony.
		GUITexture xpBg = Gui("xpBar_bg", gui, 0, 0, 1024, 8, -1f);
		GUITexture xpWo = Gui("xpBar_wo", gui, 0, 0, 0, 8, -0.9f);
		GUITexture xpZielony = Gui("xpBar_zielony", gui, 0, 0, 0, 8, -0.8f);

		// bronie w HUD
		string[] ikonyBroni = { "ui-bomb-on", "ui-shotgun-on", "ui-tesla-on", "ui-dynamite-on" };
		// Index order bomb, shotgun, tesla, dynamite is shared by ikonyBroni, the buttons, markers
		// and key labels; weaponChange takes them by index 0 to 3, and przyciski[2] serves as the
		// tesla icon.
		GUITexture[] zaznaczenie = new GUITexture[4];
		GUITexture[] przyciski = new GUITexture[4];
		GUIText[] klawisze = new GUIText[4];
		for (int i = 0; i < 4; i++)
		{
			// Buttons start at x 522 in 65-pixel steps; weaponChangeClick gets weapon numbers 1 to
			// 4.
			przyciski[i] = Gui("GUI_bron" + (i + 1), gui, 522 + 65 * i, 0, 55, 55, 1f);
			przyciski[i].gameObject.AddComponent<weaponChangeClick>().bron = i + 1;
			zaznaczenie[i] = Gui(ikonyBroni[i], gui, -6, -8, 55, 55, 0.5f);
			// Markers are placed by viewport position rather than by inset: with the -6,-8 inset
			// on a 1024 by 768 screen they land exactly on their buttons, since 528 − 6 = 522 and
			// 8 − 8 = 0; for i 1 the x is 593/1024, about 0.579.
			zaznaczenie[i].transform.position = new Vector3((528f + 65 * i) / 1024f, 8f / 768f, 0.5f);
			zaznaczenie[i].gameObject.AddComponent<ikonyMiejsce>();
			// Key labels read 1 to 4 and sit 18 pixels right of each button's left edge.
			klawisze[i] = Tekst("tekst" + (i + 1), gui, 540 + 65 * i, 75, "" + (i + 1));
		}
		// The bomb and shotgun GUI objects are empty children of gui; their look comes from the
		// three named textures each receives.
		GameObject bombaGUI = Obj("GUIweaponBomba", gui.transform, Vector3.zero);
		GUIweaponBomba gwb = bombaGUI.AddComponent<GUIweaponBomba>();
		gwb.WeaponTop = Obraz("bomba_top");
		gwb.WeaponBg = Obraz("bomba_bg");
		gwb.WeaponCd = Obraz("bomba_cd");
		GameObject shotgunGUI = Obj("GUIweaponShotgun", gui.transform, Vector3.zero);
		GUIweaponShotgun gws = shotgunGUI.AddComponent<GUIweaponShotgun>();
		gws.WeaponTop = Obraz("shotgun_top");
		gws.WeaponBg = Obraz("shotgun_bg");
		gws.WeaponCd = Obraz("shotgun_cd");
		// The ammo texts are passed on as GameObjects: the shotgun one to both shotgun components
		// and to Kolidery, the dynamite one to the dynamite weapon and to Kolidery.
		GameObject ammoShotgun = Tekst("AmmoShotgun", gui, 605, 95, "").gameObject;
		ammoShotgun.AddComponent<weapon_AmmoShotgun>();
		GameObject ammoDynamit = Tekst("AmmoDynamit", gui, 735, 95, "").gameObject;
		// The three ammo texts sit at y 95 and x 605, 670, 735, 65 pixels apart like the buttons.
		GameObject teslaAmmo = Tekst("GUI_teslaAmmo", gui, 670, 95, "").gameObject;
		teslaAmmo.AddComponent<AudioSource>();
		weapon_TeslaCzas tc = teslaAmmo.AddComponent<weapon_TeslaCzas>();
		// przyciski[2] is the third weapon button, the tesla one.
		tc.ikonaTesla = przyciski[2];
		tc.zaladowaneTesla = Dzwiek("zaladowaneTesla");
		// Reload text starts inactive; weaponChange gets it as tekstLadowaniaBroni.
		GUIText ladowanie = Tekst("GUI_reloading", gui, 512, 434, "");
		ladowanie.gameObject.AddComponent<GUI_reloading>();
		ladowanie.gameObject.SetActive(false);

		// The music, sound and pause buttons form a column at x 980, at y 690, 652 and 728, 38
		// pixels apart.
		GUITexture musicBtn = Gui("GUI_musicS", gui, 980, 690, 32, 32, 1f);
		GUI_musicS ms = musicBtn.gameObject.AddComponent<GUI_musicS>();
		ms.music_on = Obraz("music_on");
		ms.music_off = Obraz("music_off");
		GUITexture muteBtn = Gui("GUI_mute", gui, 980, 652, 32, 32, 1f);
		GUI_mute mute = muteBtn.gameObject.AddComponent<GUI_mute>();
		mute.wlaczony = Obraz("sfx_on");
		mute.wylaczony = Obraz("sfx_off");

		// questy w HUD
		_quest_pokaz qp = Obj("q_miejsce", gui.transform, Vector3.zero).AddComponent<_quest_pokaz>();
		// The AudioSource for the quest-done sound sits on the same object as _quest_pokaz.
		qp.gameObject.AddComponent<AudioSource>();
		qp.gWykonanyAudio = Dzwiek("questWykonany");
		qp.q_wykonany = Fx("q_wykonany", 2f);
		qp.GUI_PointsLeftGameSCR = plg;
		// Three quest slots going down from y 500 in 45-pixel steps, giving 500, 455 and 410. Each
		// slot's icon, bar, name and description are stored by reflection in fields named
		// q_miejsce1, q_miejsce1bg, q_miejsce1_nazwa, q_miejsce1_opis and so on, so these must be
		// public fields of _quest_pokaz.
		for (int i = 1; i <= 3; i++)
		{
			float y = 500 - 45 * (i - 1);
			Ustaw(qp, "q_miejsce" + i, Gui("q_miejsce" + i, gui, 20, y, 30, 30, 0.1f));
			// The bar starts with a height of 0.
			Ustaw(qp, "q_miejsce" + i + "bg", Gui("q_miejsce" + i + "bg", gui, 52, y, 6, 0));
			// The name sits 30 pixels above the slot base and the description 14 above, both 10
			// pixels right of the bar.
			Ustaw(qp, "q_miejsce" + i + "_nazwa", Tekst("q_miejsce" + i + "_nazwa", gui, 62, y + 30, ""));
			Ustaw(qp, "q_miejsce" + i + "_opis", Tekst("q_miejsce" + i + "_opis", gui, 62, y + 14, ""));
		}
		// GUI_fontAlpha sits on the gui root and receives the four main HUD texts.
		GUI_fontAlpha fa = gui.AddComponent<GUI_fontAlpha>();
		fa.lista = new List<GameObject> { punkty.gameObject, aktualne.gameObject, czas.gameObject, wave.gameObject };

		// pauza
		GUITexture pauzaOff = Gui("GUI_pauseOff", null, 312, 234, 400, 300, 2f);
		// The pause panel and its parts have no parent, so they are not children of gui.
		GUI_pauseOff po = pauzaOff.gameObject.AddComponent<GUI_pauseOff>();
		GUIText pauzaTekst = Tekst("pauza_tekst", null, 470, 500, "PAUSE", 3f);
		GUITexture resume = Gui("pauza_resume", null, 432, 400, 160, 40, 3f);
		resume.gameObject.AddComponent<GUI_pauzaResume>().pauzaScript = po;
		GUITexture mainBtn = Gui("pauza_main", null, 432, 330, 160, 40, 3f);
		mainBtn.gameObject.AddComponent<GUI_pauzaMain>();
		GUIText resumeT = Tekst("pauza_resume_tekst", null, 470, 430, "resume", 2.5f);
		GUIText mainT = Tekst("pauza_main_tekst", null, 460, 360, "main menu", 2.5f);
		// Both pause buttons get the same grey-to-white hover colours at half alpha.
		foreach (GUITexture b in new[] { resume, mainBtn })
		{
			hoverPauza hp = b.gameObject.AddComponent<hoverPauza>();
			hp.colorStart = new Color32(128, 128, 128, 128);
			hp.colorEnd = new Color32(255, 255, 255, 128);
		}
		// po.lista gives the pause script every pause element; all of them, and the panel itself,
		// start inactive.
		po.lista = new List<GameObject> { pauzaTekst.gameObject, resume.gameObject, mainBtn.gameObject, resumeT.gameObject, mainT.gameObject };
		foreach (GameObject o in po.lista) o.SetActive(false);
		pauzaOff.gameObject.SetActive(false);
		// The small pause button is on gui and holds the inactive panel as pauseOff.
		GUITexture pauza = Gui("GUI_pause", gui, 980, 728, 32, 32, 1f);
		pauza.gameObject.AddComponent<GUI_pause>().pauseOff = pauzaOff.gameObject;

		// ekran wyniku
		GameObject fade = Gui("fadeToGame", null, 0, 0, 0, 0).gameObject;
		// Centred in the viewport at z 10, with a zero-size inset.
		fade.transform.position = new Vector3(0.5f, 0.5f, 10f);
		// fadeToGame gets the GUITexture that Gui added, read back through guiTexture.
		fade.AddComponent<fadeToGame>().plansza1 = fade.guiTexture;
		fade.SetActive(false);
		// Score screen root; its children use z 4 to 6, it starts inactive, and pijakaNieZyje
		// receives it as gui_score.
		GameObject score = new GameObject("gui_score");
		Gui("score_tlo", score, 212, 134, 600, 500, 4f);
		Obj("promienie", score.transform, new Vector3(0f, 0f, 20f)).AddComponent<obracaj>();
		// Label column at x 300, with the score row at 560; the value columns at 450 and 600 also
		// start at 560.
		Tekst("score_opisy", score, 300, 560, "score\nkilled\nhexes\ncombo\ntime\nlayer\nwaves", 5f);
		Tekst("score_tytuly", score, 450, 590, "this run          best", 5f);
		Color32 rekord = new Color32(255, 200, 0, 255);
		GUIText now = Tekst("GUI_score_now", score, 450, 560, "", 5f);
		GUI_score_now sn = now.gameObject.AddComponent<GUI_score_now>();
		now.gameObject.AddComponent<podskakuj>();
		sn.GUI_Text_combo = comboT.gameObject;
		sn.opisOBW = Tekst("GUI_score_nowOBW", score, 450, 560, "", 4.5f);
		sn.kolor = rekord;
		// Six result rows below the score row step down by 20 from 540, Killed at 540 to Fale at
		// 440. Each row's text and OBW twin go into GUI_score_now fields named tekstKilled,
		// tekstKilledOBW and so on, so the pola strings must match those field names exactly.
		string[] pola = { "Killed", "KilledHex", "Combo", "Time", "HexLayer", "Fale" };
		for (int i = 0; i < pola.Length; i++)
		{
			GUIText t = Tekst("tekst" + pola[i], score, 450, 540 - 20 * i, "", 5f);
			// The OBW twin is given z 4.5, which Tekst lowers to 4.0, below the row text at 5.
			GUIText o = Tekst("tekst" + pola[i] + "OBW", score, 450, 540 - 20 * i, "", 4.5f);
			t.gameObject.AddComponent<podskakuj>().guiTextOBW = o;
			Ustaw(sn, "tekst" + pola[i], t);
			Ustaw(sn, "tekst" + pola[i] + "OBW", o);
		}
		// Best column at x 600, beside the current run at 450, using the same gold record colour.
		GUIText best = Tekst("GUI_score_best", score, 600, 560, "", 5f);
		GUI_score_best sb = best.gameObject.AddComponent<GUI_score_best>();
		sb.opisOBW = Tekst("GUI_score_bestOBW", score, 600, 560, "", 4.5f);
		sb.kolor = rekord;
		sn.GUI_score_bestGO = best.gameObject;
		foreach (string n in new[] { "GUI_upgrade", "GUI_quest" })
		{
			// GUI_upgrade goes at x 300 and GUI_quest at 452; both get the same goToUpgrade setup,
			// including the two textures.
			goToUpgrade up = Gui(n, score, n == "GUI_upgrade" ? 300 : 452, 180, 120, 40, 6f).gameObject.AddComponent<goToUpgrade>();
			up.kolorUp = rekord;
			up.upgradeSa = Obraz("upgrade_sa");
			up.upgradeNieMa = Obraz("upgrade_nieMa");
		}
		// again_btn at 604 keeps the 152-pixel step between the three buttons and holds the
		// inactive fade object as fadeToGameGO.
		Gui("again_btn", score, 604, 180, 120, 40, 6f).gameObject.AddComponent<again_btn>().fadeToGameGO = fade;
		Tekst("score_przyciski", score, 300, 240, "upgrade (space)     quests     again (return)", 5f);
		score.SetActive(false);

		// boss
		GUITexture bossBg = Gui("boss_healthBg", gui, 262, 680, 500, 16);
		// The health fill covers its background with the same 500 by 16 rect, drawn at z 0.1.
		GUITexture bossHp = Gui("boss_health", gui, 262, 680, 500, 16, 0.1f);
		GUIText bossNazwa = Tekst("boss_nazwa", gui, 440, 710, "Mr Patato");
		// boss_nazwa_obw does not end in upper-case OBW, so Tekst leaves its z alone; the -1
		// passed here sets its z explicitly.
		GUIText bossNazwaObw = Tekst("boss_nazwa_obw", gui, 440, 710, "Mr Patato", -1f);
		// All four boss GUI parts start inactive; the boss's healthBarMoba receives them.
		foreach (Component c in new Component[] { bossBg, bossHp, bossNazwa, bossNazwaObw }) c.gameObject.SetActive(false);

		// znajdzki
		GameObject wybuchPU = Fx("powerup_explosion_wybuch", 1f);
		GameObject zniszczPU = Fx("powerup_destroy", 1f);
		List<GameObject> powerupy = new List<GameObject>();
		// Nine power-up prefabs tagged znajdzka, each with a 0.5 trigger sphere; the tutorial
		// builds its own explosion pickup with the matching clone name and tag.
		foreach (string n in new[] { "InstantLevel", "explosion", "nalot", "heal", "experience", "immune", "ghost", "regeneration", "doubleDamage" })
		{
			GameObject pu = Prefab("powerup_" + n, "znajdzka");
			Trigger(pu, 0.5f, Vector3.zero);
			pu.AddComponent<MeshRenderer>();
			pu.AddComponent<powerup_destroy>();
			pu.AddComponent<PU_name>();
			// znajdzki_dzialanie receives them in this list's order, not in nazwyIkon order.
			powerupy.Add(pu);
		}
		znajdzki_dzialanie zd = new GameObject("Znajdzki").AddComponent<znajdzki_dzialanie>();
		zd.ZnajdzkiLista = powerupy;

		// XP
		gearDrop gd = Obj("_gearDrop", null, Vector3.zero, "_gearDrop").AddComponent<gearDrop>();
		// One xp_hit effect is shared by all gear sizes, while Dzwiek makes a separate xp clip for
		// each.
		GameObject xpHit = Fx("xp_hit", 0.5f);
		// Gear prefabs gear400, gear100, gear40, gear10 and gear1, each worth its number in
		// experience per piece, are stored in gearDrop fields of the same names; the tutorial
		// later clones gd.gear10, so this loop must run before it.
		foreach (int ile in new[] { 400, 100, 40, 10, 1 })
		{
			GameObject g = Prefab("gear" + ile);
			g.AddComponent<MeshRenderer>();
			ballXpScript b = g.AddComponent<ballXpScript>();
			b.ileDoswiadczeniaZJednego = ile;
			b.xp_hit = xpHit;
			b.audio_hitUp = Dzwiek("xp");
			Ustaw(gd, "gear" + ile, g);
		}
		gd.duszek = Fx("duszek", 1.5f);
		// Bomb piece on layer 24 with a 0.15 box and a rigidbody, and zabijPo set to 4; the bomb
		// prefab below reuses it.
		gd.bomb_piece = Prefab("bomb_piece", null, 24);
		gd.bomb_piece.AddComponent<MeshRenderer>();
		gd.bomb_piece.AddComponent<BoxCollider>().size = Vector3.one * 0.15f;
		gd.bomb_piece.AddComponent<Rigidbody>();
		gd.bomb_piece.AddComponent<reset>();
		gd.bomb_piece.AddComponent<zabijMobaPo>().zabijPo = 4f;

		// bronie: prefaby
		GameObject bomba = Prefab("bomba");
		bomba.AddComponent<MeshRenderer>();
		// The bomb has a 0.2 trigger plus a non-kinematic rigidbody, unlike the pellet and
		// dynamite, which use Kinematyczny.
		Trigger(bomba, 0.2f, Vector3.zero);
		bomba.AddComponent<Rigidbody>();
		zadajObrazenia zo = bomba.AddComponent<zadajObrazenia>();
		zo.explosionPrefab = wybuch;
		zo.bomb_piece = gd.bomb_piece;
		// The pellet prefab is shared by both shotgun components and by bomba_rozwoj3.
		GameObject kula = Prefab("kula_shotgun");
		Trigger(kula, 0.1f, Vector3.zero);
		Kinematyczny(kula);
		shotgunBullet sbul = kula.AddComponent<shotgunBullet>();
		sbul.audio_ShotgunKulaTrafienieMob = Dzwiek("trafienieMob");
		sbul.audio_ShotgunKulaTrafienieZiemia = Dzwiek("trafienieZiemia");
		GameObject wystrzal = Fx("wystrzal", 0.3f);

		// The tower box is 0.6 by 1.6 by 0.6 and centred at 0.8, so its base rests at the pivot;
		// rotation is frozen.
		GameObject wieza = Prefab("tesla tower");
		wieza.AddComponent<MeshRenderer>();
		BoxCollider wb = wieza.AddComponent<BoxCollider>();
		wb.size = new Vector3(0.6f, 1.6f, 0.6f);
		wb.center = new Vector3(0f, 0.8f, 0f);
		wieza.AddComponent<Rigidbody>().freezeRotation = true;
		AudioSource wiezaAS = wieza.AddComponent<AudioSource>();
		weapon_tesla1 t1 = wieza.AddComponent<weapon_tesla1>();
		wieza.AddComponent<reset>();
		GameObject luk = Obj("luk", wieza.transform, new Vector3(0f, 1.5f, 0f));
		t1.electricArc = luk.AddComponent<LineRenderer>();
		t1.electricArc.enabled = false;
		luk.AddComponent<UVScrollerLR>();
		GameObject wiazka = Obj("wiazka", wieza.transform, Vector3.zero);
		wiazka.AddComponent<LineRenderer>();
		WiazkaLR wlr = wiazka.AddComponent<WiazkaLR>();
		// WiazkaLR gets four child points: the top at 1.6 with its tangent 0.6 higher, and the
		// base at 0 with its tangent 0.5 out along x.
		wlr.start = Obj("szczyt", wieza.transform, new Vector3(0f, 1.6f, 0f));
		wlr.startTangentPoint = Obj("szczyt_styczna", wieza.transform, new Vector3(0f, 2.2f, 0f));
		wlr.end = Obj("podstawa", wieza.transform, Vector3.zero);
		wlr.endTangentPoint = Obj("podstawa_styczna", wieza.transform, new Vector3(0.5f, 0f, 0f));
		t1.zapSound = Dzwiek("zap");
		t1.obslugaTesliAS = wiezaAS;
		t1.upadekTesli = Dzwiek("upadekTesli");
		t1.wybychNaKoniecPref = wybuch;
		t1.ikonaTesla = przyciski[2];
		t1.wybuchTesli = Dzwiek("wybuchTesli");

		// Dynamite prefab on layer 2, Unity's built-in Ignore Raycast layer, with its 0.3 trigger
		// raised 0.3 above the pivot.
		GameObject dynamit = Prefab("dynamit", null, 2);
		dynamit.AddComponent<MeshRenderer>();
		Trigger(dynamit, 0.3f, new Vector3(0f, 0.3f, 0f));
		Kinematyczny(dynamit);
		weapon_dynamit wd = dynamit.AddComponent<weapon_dynamit>();
		wd.explosionPrefab = wybuch;
		wd.wybuchDynamitu = Dzwiek("wybuchDynamitu");
		// The countdown text becomes a child of the dynamite prefab, so each instance is cloned
		// together with its own countdown.
		GUIText odliczanie = Tekst("odliczanie", null, 0, 0, "");
		odliczanie.transform.parent = dynamit.transform;
		odliczanie.gameObject.AddComponent<AudioSource>();
		odliczanie.gameObject.AddComponent<gui_dynamitOdliczanie>().audioOdliczanie = Dzwiek("odliczanie");

		// bomba_rozwoj3 is a scene object, not a prefab, with the pellet as kula.
		GameObject bomba3 = new GameObject("bomba_rozwoj3");
		bomba3.AddComponent<zadajObrazeniaBombaRozwoj3>().kula = kula;

		// bronie: obiekty sceny
		GameObject celShotgun = Obj("celownikShotGun", null, start);
		celShotgun.AddComponent<MeshRenderer>();
		// The shotgun crosshair starts hidden; weaponChange and pijakaNieZyje both receive it.
		celShotgun.SetActive(false);
		// One empty-click clip is shared by the shotgun, tesla and dynamite weapons.
		AudioClip pusty = Dzwiek("pusty");

		// All three weapon objects start at the player start, each gets its own AudioSource, and
		// each starts inactive.
		GameObject wShotgun = Obj("Weapon_ShotGun", null, start);
		AudioSource wsAS = wShotgun.AddComponent<AudioSource>();
		lookAt la = wShotgun.AddComponent<lookAt>();
		la.kamera = camera;
		la.gracz = gracz;
		weapon_shotgun2 s2 = wShotgun.AddComponent<weapon_shotgun2>();
		s2.kula = kula;
		s2.wystrzalPrefab = wystrzal;
		s2.AmmoShotgun = ammoShotgun;
		s2.audio_ShotgunStrzal = Dzwiek("shotgun");
		s2.audio_pusty = pusty;
		s2.audio_pustyAS = wsAS;
		// Muzzle point 0.4 up and 0.6 forward on the weapon.
		s2.miejsceWystralu = Obj("lufa", wShotgun.transform, new Vector3(0f, 0.4f, 0.6f)).transform;
		// weapon_shotgun1 shares pellet, flash and ammo text with weapon_shotgun2 but starts
		// disabled, so Unity does not call its update methods while it stays disabled.
		weapon_shotgun1 s1 = wShotgun.AddComponent<weapon_shotgun1>();
		s1.kula = kula;
		s1.wystrzalPrefab = wystrzal;
		s1.AmmoShotgun = ammoShotgun;
		s1.enabled = false;
		wShotgun.SetActive(false);

		GameObject wTesla = Obj("Weapon_Tesla", null, start);
		AudioSource wtAS = wTesla.AddComponent<AudioSource>();
		weapon_teslaInstant ti = wTesla.AddComponent<weapon_teslaInstant>();
		ti.wieza = wieza;
		ti.wiezaCelPrefab = Fx("cel_tesla", 2f);
		ti.audio_rzut = Dzwiek("rzutTesli");
		ti.audio_rzutTesliAS = wtAS;
		ti.audio_pusty = pusty;
		// One AudioSource serves both the throw and empty sounds; the dynamite weapon is set up
		// the same way.
		ti.audio_pustyAS = wtAS;
		ti.ikonaTesla = przyciski[2];
		ti.GUI_teslaAmmo = teslaAmmo;
		wTesla.SetActive(false);

		GameObject wDynamit = Obj("Weapon_Dynamit", null, start);
		AudioSource wdAS = wDynamit.AddComponent<AudioSource>();
		weapon_dynamitInstant di = wDynamit.AddComponent<weapon_dynamitInstant>();
		di.dynamit = dynamit;
		di.AmmoDynamit = ammoDynamit;
		di.audio_rzut = Dzwiek("rzutDynamitu");
		di.audio_rzutDynamituAS = wdAS;
		di.audio_pusty = pusty;
		di.audio_pustyAS = wdAS;
		wDynamit.SetActive(false);

		// gracz
		gracz.AddComponent<Gracz1Stat>();
		// Capsule height 1.6 centred at 0.8 puts its bottom at the pivot; radius 0.35.
		CharacterController cc = gracz.AddComponent<CharacterController>();
		cc.center = new Vector3(0f, 0.8f, 0f);
		cc.height = 1.6f;
		cc.radius = 0.35f;
		gracz.AddComponent<ThirdPersonController>();
		gracz.AddComponent<ImpactReceiver>();
		AudioSource graczAS = gracz.AddComponent<AudioSource>();
		// The audio listener goes on the player, not on the camera.
		gracz.AddComponent<AudioListener>();
		// Health bar at 20,735, 200 by 12, with its text 10 pixels to the right; it shares the
		// GUI_krew component of the blood overlay.
		healthBarPijaki hbp = gracz.AddComponent<healthBarPijaki>();
		hbp.pasekZycia = Gui("pasekZycia", gui, 20, 735, 200, 12);
		hbp.tekstZycia = Tekst("tekstZycia", gui, 230, 748, "");
		hbp.krew = krew;
		// xpBar gets the three xp layers built earlier and the same plg as the quest display.
		xpBar xb = gracz.AddComponent<xpBar>();
		xb.healthTexture = Obraz("xp");
		xb.healthBorder = Obraz("xp_ramka");
		xb.wo = xpWo;
		xb.xpBar_bg = xpBg;
		xb.xpZielony = xpZielony;
		xb.GUI_PointsLeftGameSCR = plg;
		xb.lvlPrefab = Fx("lvl_up", 2f);
		// The bomb throw uses the player's AudioSource and the transform of the bomba prefab.
		rzut rz = gracz.AddComponent<rzut>();
		rz.grenadePrefab = bomba.transform;
		rz.prefabRzut = Fx("rzut", 0.3f);
		rz.audio_rzut = Dzwiek("rzut");
		rz.audio_rzutBombyAS = graczAS;
		Kolidery kol = gracz.AddComponent<Kolidery>();
		gracz.AddComponent<reset>().audio_res = Dzwiek("res");
		// pnz is created here and wired below, once the body parts exist.
		pijakaNieZyje pnz = gracz.AddComponent<pijakaNieZyje>();
		weaponChange wc = gracz.AddComponent<weaponChange>();

		// Head at 1.4, arms 0.3 right and 1 up; the shotgun mesh is a child of its arm, so its
		// 0.3,1,0.3 adds to the arm's offset.
		GameObject glowa = Obj("glowa", gracz.transform, new Vector3(0f, 1.4f, 0f));
		pnz.renderGlowa = glowa.AddComponent<MeshRenderer>();
		glowa.AddComponent<lookAtGlowa>();
		pnz.render = Obj("cialo", gracz.transform, Vector3.zero).AddComponent<SkinnedMeshRenderer>();
		GameObject rekaSama = Obj("reka_sama", gracz.transform, new Vector3(0.3f, 1f, 0f));
		pnz.renderPustejReki = rekaSama.AddComponent<SkinnedMeshRenderer>();
		GameObject rekaShotgun = Obj("reka_shotgun", gracz.transform, new Vector3(0.3f, 1f, 0f));
		pnz.renderReki = rekaShotgun.AddComponent<SkinnedMeshRenderer>();
		pnz.renderShotgun = Obj("shotgun", rekaShotgun.transform, new Vector3(0.3f, 1f, 0.3f)).AddComponent<MeshRenderer>();
		pnz.gui_score = score;
		// pnz receives the HUD root, the three weapon objects and the shotgun crosshair in this
		// list.
		pnz.rzeczyDoWylaczenia = new List<GameObject> { gui, wShotgun, wTesla, wDynamit, celShotgun };
		pnz.smierc = smierc;
		pnz.audioS = graczAS;
		pnz.smiercAudio = Dzwiek("smierc");

		// The shotgun and empty-hand arms are the SkinnedMeshRenderer objects above; the other
		// three hands come from Reka with a plain MeshRenderer at 0.3,1,0.2.
		wc.rekaBronShotGun = rekaShotgun;
		wc.rekaSama = rekaSama;
		wc.rekaBomba = Reka("reka_bomba", gracz);
		wc.rekaTesla = Reka("reka_tesla", gracz);
		wc.rekaDynamit = Reka("reka_dynamit", gracz);
		wc.Weapon_ShotGun = wShotgun;
		wc.Weapon_Tesla = wTesla;
		wc.Weapon_Dynamit = wDynamit;
		wc.celownikShotGun = celShotgun;
		// The bomb, tesla and dynamite crosshairs are prefabs from Celownik, while the shotgun one
		// is a scene object.
		wc.celownikBomba = Celownik("celownik_bomba");
		wc.celownikTesla = Celownik("celownik_tesla");
		wc.celownikDynamit = Celownik("celownik_dynamit");
		// Markers and key labels follow the shared order: 0 bomb, 1 shotgun, 2 tesla, 3 dynamite.
		wc.zaznaczenieBomba = zaznaczenie[0];
		wc.zaznaczenieShotgun = zaznaczenie[1];
		wc.zaznaczenieTesla = zaznaczenie[2];
		wc.zaznaczenieDynamit = zaznaczenie[3];
		wc.tekst1 = klawisze[0];
		wc.tekst2 = klawisze[1];
		wc.tekst3 = klawisze[2];
		wc.tekst4 = klawisze[3];
		wc.kolorActive = new Color32(255, 200, 0, 255);
		wc.tekstLadowaniaBroni = ladowanie;
		wc.audio_zmianaBroni = Dzwiek("zmianaBroni");

		kol.powerup_destroy = zniszczPU;
		kol.powerup_explosion = wybuchPU;
		// The five auras are inactive children of the player.
		kol.aura_immune = Aura("aura_immune", gracz);
		kol.aura_experience = Aura("aura_experience", gracz);
		kol.aura_doubleDamage = Aura("aura_doubleDamage", gracz);
		kol.aura_ghost = Aura("aura_ghost", gracz);
		kol.aura_regeneration = Aura("aura_regeneration", gracz);
		kol.AmmoShotgun = ammoShotgun;
		kol.AmmoDynamit = ammoDynamit;
		// Maps icons by index to Kolidery fields: indices 0 to 8 get the ico_powerup_ prefix, so 0
		// gives ico_powerup_doubleDamage, and 9 and 10 keep plain ico_, so 10 gives ico_slow; each
		// name must be a public field of Kolidery.
		for (int i = 0; i < 11; i++) Ustaw(kol, i < 9 ? "ico_powerup_" + nazwyIkon[i] : "ico_" + nazwyIkon[i], ikony[i]);
		kol.audio_pobieraniePU = Dzwiek("pobieraniePU");

		// moby
		GameObject mobRodzenie = Fx("rodzenie", 1f);
		// Tick: 20 health, speed 2.5, attack range 0.8; it is also handed to the summoner as obj
		// and to the boss as mobBosa.
		GameObject tick = Mob("mob_Tick", 20f);
		aiFallow tf = tick.AddComponent<aiFallow>();
		tf.moveSpeed = 2.5f;
		tf.zasiegAtaku = 0.8f;
		mob_wybuch mw = tick.AddComponent<mob_wybuch>();
		mw.coolDown = 0.5f;
		mw.wybuch = wybuch;
		najblizszyPunkt np = tick.AddComponent<najblizszyPunkt>();
		// najblizszyPunkt starts with an empty collider array and an empty list.
		np.wZasiegu = new Collider[0];
		np.wZasiegu2 = new List<Transform>();

		GameObject melee = Mob("mob_Melee", 40f);
		melee.AddComponent<aiFallow>();
		mobAttack ma = melee.AddComponent<mobAttack>();
		ma.coolDown = 1f;
		ma.audio_hit = Dzwiek("hitMob");

		// The suicider keeps layer 8 but has no gravity; its box becomes a trigger and its attack
		// range is 0.
		GameObject suicider = Mob("mob_Suicider", 15f, 8, false);
		suicider.GetComponent<BoxCollider>().isTrigger = true;
		suicider.AddComponent<aiFallow>().zasiegAtaku = 0f;
		suicider.AddComponent<mob_Suicider>().wybuch = wybuch;

		// The steambird bomb is set up like the player bomb: a 0.2 trigger, a non-kinematic
		// rigidbody and wybuch as its explosion.
		GameObject bombaPtaka = Prefab("bomba_steambird");
		bombaPtaka.AddComponent<MeshRenderer>();
		Trigger(bombaPtaka, 0.2f, Vector3.zero);
		bombaPtaka.AddComponent<Rigidbody>();
		bombaPtaka.AddComponent<mob_bomb>().explosionPrefab = wybuch;
		GameObject ptak = Mob("mob_Steambird", 30f, 13, false);
		aiFallow pf = ptak.AddComponent<aiFallow>();
		pf.moveSpeed = 1.5f;
		pf.zasiegAtaku = 0.5f;
		ptak.AddComponent<mob_Steambird_bombarduj>().bomba = bombaPtaka.transform;

		// The summoner gets the tick prefab, the rodzenie effect and an oIleWyzejRodzic of 0.5.
		GameObject summoner = Mob("mob_Summoner", 60f);
		mob_summoner su = summoner.AddComponent<mob_summoner>();
		su.obj = tick;
		su.partikleNarodzin = mobRodzenie;
		su.oIleWyzejRodzic = 0.5f;
		su.audio_summon = Dzwiek("summon");
		summoner.AddComponent<mob_lookAt>().poziom = true;

		// Rocket: its follow script starts disabled and zabijPo is 10; mob_Tower holds it as
		// blast.
		GameObject rakieta = Prefab("rakieta");
		rakieta.AddComponent<MeshRenderer>();
		Trigger(rakieta, 0.3f, Vector3.zero);
		Kinematyczny(rakieta);
		mob_podazanie_rakieta pr = rakieta.AddComponent<mob_podazanie_rakieta>();
		pr.speed = 2f;
		pr.rotationSpeed = 2f;
		pr.enabled = false;
		rakieta.AddComponent<mob_Suicider>().wybuch = wybuch;
		rakieta.AddComponent<zabijMobaPo>().zabijPo = 10f;
		GameObject tower = Mob("mob_Tower", 60f);
		tower.AddComponent<mob_tower>().blast = rakieta;
		tower.AddComponent<mob_lookAt>().poziom = true;

		// Spectator on layer 13 with no gravity; attack range 3, damage 5 within 4.
		GameObject spectator = Mob("mob_Spectator1", 40f, 13, false);
		aiFallow sf = spectator.AddComponent<aiFallow>();
		sf.moveSpeed = 1f;
		sf.zasiegAtaku = 3f;
		spectator.AddComponent<LineRenderer>();
		spectator.AddComponent<UVScrollerLR>();
		mob_towerLec tl = spectator.AddComponent<mob_towerLec>();
		tl.obrazenia = 5f;
		tl.zasiegObrazen = 4f;

		// The tower's shot line starts disabled and its glow sits 0.8 up.
		GameObject wiezaMob = Mob("mob_Wieza", 50f);
		wiezaMob.AddComponent<mob_lookAt>().poziom = true;
		mob_wieza_strzal wsz = wiezaMob.AddComponent<mob_wieza_strzal>();
		wsz.glow = Obj("glow", wiezaMob.transform, new Vector3(0f, 0.8f, 0f));
		wsz.glow.AddComponent<MeshRenderer>();
		wsz.line = Obj("strzal", wiezaMob.transform, Vector3.zero).AddComponent<LineRenderer>();
		wsz.line.enabled = false;

		GameObject spowalniacz = Mob("mob_Spowalniacz", 50f);
		// Two trigger spheres of radius 3 and 1.5 on layer 2; only the inner one is kept, as
		// kula2.
		Trigger(Obj("SpowalniajacaKula1", spowalniacz.transform, Vector3.zero, null, 2), 3f, Vector3.zero);
		GameObject kula2 = Obj("SpowalniajacaKula2", spowalniacz.transform, Vector3.zero, null, 2);
		Trigger(kula2, 1.5f, Vector3.zero);
		spowalniacz.AddComponent<mob_Spowalniacz>().kula2 = kula2;
		spowalniacz.AddComponent<LineRenderer>();
		mob_towerLec_spowalniacz tls = spowalniacz.AddComponent<mob_towerLec_spowalniacz>();
		// Damage of 0.02 within 1.5.
		tls.obrazenia = 0.02f;
		tls.zasiegObrazen = 1.5f;

		GameObject odpychacz = Mob("mob_Odpychacz", 80f);
		aiFallow of = odpychacz.AddComponent<aiFallow>();
		of.moveSpeed = 1.5f;
		mob_odpychacz op = odpychacz.AddComponent<mob_odpychacz>();
		op.czestotliwosc = 2f;
		op.odepchniecie = Fx("odepchniecie", 0.5f);
		op.audio_idle = Dzwiek("odpychacz");
		odpychacz.AddComponent<stunMoba>();

		GameObject wiertlo = Mob("mob_Wiertlo", 40f);
		mob_wiertlo wi = wiertlo.AddComponent<mob_wiertlo>();
		wi.obrazenia = 5f;
		wi.czestotliwosc = 1f;

		// The maggot follows on all axes with tylkoPoziom false, at speed 3, with zabijPo 6; the
		// ground maggot keeps the defaults for rotation speed and zabijPo.
		GameObject maggot = Prefab("mob_maggot");
		maggot.AddComponent<MeshRenderer>();
		Trigger(maggot, 0.3f, Vector3.zero);
		Kinematyczny(maggot);
		mob_podazanie_rakieta mr = maggot.AddComponent<mob_podazanie_rakieta>();
		mr.speed = 3f;
		mr.rotationSpeed = 2f;
		mr.tylkoPoziom = false;
		maggot.AddComponent<mob_Suicider>().wybuch = wybuch;
		maggot.AddComponent<zabijMobaPo>().zabijPo = 6f;
		GameObject maggotZ = Prefab("mob_maggotZiemny");
		maggotZ.AddComponent<MeshRenderer>();
		maggotZ.AddComponent<AudioSource>();
		maggotZ.AddComponent<mob_podazanie_rakieta>().speed = 2.5f;
		maggotZ.AddComponent<zabijMobaPo>();
		mobAttack mz = maggotZ.AddComponent<mobAttack>();
		mz.coolDown = 1f;
		mz.obrazenia = 5f;
		mz.odlegloscAtaku = 1f;

		// The boss is made as a scene object, with prefab false, on layer 14 with gravity, then
		// moved to start + (4,1,4); it starts inactive and bosObsluga receives it as bosGO.
		GameObject bos = Mob("mob_MrPatato", 3000f, 14, true, false);
		bos.transform.position = start + new Vector3(4f, 1f, 4f);
		// A 2 by 2.5 by 2 box centred at 1.25 keeps the base at the pivot and replaces the 0.8 by
		// 1 by 0.8 box that Mob gave.
		BoxCollider bb = bos.GetComponent<BoxCollider>();
		bb.size = new Vector3(2f, 2.5f, 2f);
		bb.center = new Vector3(0f, 1.25f, 0f);
		// The boss health bar is switched to boss mode and handed the four boss GUI parts.
		healthBarMoba bh = bos.GetComponent<healthBarMoba>();
		bh.bos = true;
		bh.boss_health = bossHp;
		bh.boss_healthBg = bossBg;
		bh.boss_nazwa = bossNazwa;
		bh.boss_nazwa_obw = bossNazwaObw;
		Animation anim = bos.AddComponent<Animation>();
		mob_mrPatato mp = bos.AddComponent<mob_mrPatato>();
		mp.mob_maggot = maggot;
		mp.mob_maggotZiemny = maggotZ;
		mp.anim1 = Klip("atak1");
		mp.anim2 = Klip("atak2");
		mp.anim3 = Klip("atak3");
		mp.animSmierc = Klip("smierc");
		mp._animation = anim;
		mp.mobBosa = tick;
		// Mouth trigger 1 up and 1 forward, on layer 2; boss1_teleport gets the camera rig, not
		// the camera.
		GameObject paszcza = Obj("paszcza", bos.transform, new Vector3(0f, 1f, 1f), null, 2);
		Trigger(paszcza, 0.4f, Vector3.zero);
		paszcza.AddComponent<boss1_teleport>().kam = rig.transform;
		bos.SetActive(false);

		// teren
		GameObject teren = Obj("_teren", null, Vector3.zero, "_teren");
		// All terrain-level components share this one object.
		teren2 t2 = teren.AddComponent<teren2>();
		spawn1 s = teren.AddComponent<spawn1>();
		losujCosNaTerenie lc = teren.AddComponent<losujCosNaTerenie>();
		fale1 f = teren.AddComponent<fale1>();
		bosObsluga bo = teren.AddComponent<bosObsluga>();
		bo.bosGO = bos;
		lc.rodzenie = mobRodzenie;
		nwb.fala = teren;

		// The melee groups add tick and suicider step by step; the ranged groups mix spectator,
		// tower and wieza.
		GameObject[] g1 = { melee }, g2 = { melee, tick }, g3 = { melee, suicider }, g4 = { melee, suicider, tick };
		s.enemyGrupa_melee1 = g1;
		s.enemyGrupa_melee2 = g2;
		s.enemyGrupa_melee3 = g3;
		s.enemyGrupa_melee4 = g4;
		s.enemyGrupa_ranged1 = new[] { spectator };
		s.enemyGrupa_ranged2 = new[] { spectator, tower };
		s.enemyGrupa_ranged3 = new[] { wiezaMob };
		s.enemyGrupa_ranged4 = new[] { wiezaMob, tower, spectator };
		// Chained assignment makes all four summoners fields refer to one array, as do the
		// odpychacz, spowalniacz and wiertlo fields below; changing an element through one field
		// changes it for the others.
		s.enemyGrupa_summoners1 = s.enemyGrupa_summoners2 = s.enemyGrupa_summoners3 = s.enemyGrupa_summoners4 = new[] { summoner };
		s.enemyGrupa_Summoner1 = new[] { summoner };
		s.enemyGrupa_Tick1 = new[] { tick };
		s.enemyGrupa_Steambird1 = new[] { ptak };
		s.enemyGrupa_Spectator1 = new[] { spectator };
		s.enemyGrupa_Tower1 = new[] { tower };
		s.enemyGrupa_odpychacz1 = s.enemyGrupa_odpychacz2 = new[] { odpychacz };
		s.enemyGrupa_spowalniacz1 = s.enemyGrupa_spowalniacz2 = new[] { spowalniacz };
		s.enemyGrupa_wiertlo1 = s.enemyGrupa_wiertlo2 = s.enemyGrupa_wiertlo3 = new[] { wiertlo };
		s.listaPoziomow = new List<GameObject>();

		// The level prefab gets the rodzenie effect and the seven inactive background objects.
		GameObject poziom = Prefab("poziom");
		spawnPoziomu sp = poziom.AddComponent<spawnPoziomu>();
		sp.rodzenie = mobRodzenie;
		// i 0 stores tla[0] in field tlo1, so spawnPoziomu needs public fields tlo1 to tlo7.
		for (int i = 0; i < 7; i++) Ustaw(sp, "tlo" + (i + 1), tla[i]);
		poziom.AddComponent<poziom_procentHexow>();
		Obj("odciecie", poziom.transform, new Vector3(0f, -3f, 0f)).AddComponent<MeshRenderer>();
		t2.prefPoziom = poziom;
		// Each Hex prefab's texture is named after it without the hex_ prefix.
		GameObject trawa = Hex("hex_trawa"), piasek = Hex("hex_piasek"), kamien = Hex("hex_kamien"), drewno = Hex("hex_drewno");
		GameObject bruk = Hex("hex_bruk"), metal = Hex("hex_metal");
		// Empty slots use the grass hex.
		t2.listaPrefTeren_puste = L(trawa);
		// Fills 24 field pairs, six types by four: listaPrefTeren_1trawa1 to
		// listaPrefTeren_7metal4 each get a new one-item list holding that type's hex, and the
		// iloscLayerow_ field with the same suffix gets 3, so those fields must accept an int.
		foreach (string typ in new[] { "1trawa", "2piasek", "3kamien", "5drewno", "6bruk", "7metal" })
			for (int i = 1; i <= 4; i++)
			{
				GameObject h = typ == "1trawa" ? trawa : typ == "2piasek" ? piasek : typ == "3kamien" ? kamien : typ == "5drewno" ? drewno : typ == "6bruk" ? bruk : metal;
				Ustaw(t2, "listaPrefTeren_" + typ + i, L(h));
				Ustaw(t2, "iloscLayerow_" + typ + i, 3);
			}
		t2.listaPrefTeren_woda = L(Hex("woda"));
		t2.listaPrefTeren_brukPekniety = L(Hex("hex_brukPekniety"));
		t2.listaPrefTeren_szmata = L(Hex("hex_szmata"));
		t2.listaPrefTeren_kratka = L(Hex("hex_kratka"));
		// Seven fog thresholds, 0 to 60 in steps of 10, next to seven colours.
		t2.MglaNumery = new[] { 0, 10, 20, 30, 40, 50, 60 };
		t2.MglaKolory = new[] { new Color32(120, 170, 200, 255), new Color32(190, 170, 120, 255), new Color32(120, 120, 130, 255),
			new Color32(110, 80, 60, 255), new Color32(90, 90, 90, 255), new Color32(60, 70, 80, 255), new Color32(40, 30, 40, 255) };
		t2.odciecie = new Material();
		t2.kolorTla = new Material();
		t2.kolorTlaNastepne = new Material();
		t2.GUI_procentHexowGO = procent.gameObject;
		t2.bosScr = bo;

		// Wave delay 10; fale1 receives the wave texts, the clock, the next-wave button and the
		// point displays.
		f.czasOpoznieniaFal = 10;
		f.GUI_nextWave = nextWave;
		f.GUI_nextWaveOBW = nextWaveOBW;
		f.GUI_nextWaveBtnGO = nextBtn.gameObject;
		f.GUI_wave = wave;
		f.GUI_waveOBW = waveOBW;
		f.GUI_czasGry = czas.gameObject;
		f.GUI_czasGryOBW = czasOBW.gameObject;
		f.GUI_PunktyGO = gp;
		f.wyswietlPunktyNextWave = nextPunkty;

		new GameObject("tilesy_nienormalne").AddComponent<wypuszczajNienormalneTilesy>();

		// tutorial
		GameObject tut = new GameObject("tutorial");
		scr_tutNowy st = tut.AddComponent<scr_tutNowy>();
		st.pijaka = gracz.transform;
		// Thirteen tutorial steps, tut_q0 to tut_q12, start at the player start; some get
		// components below, and all are deactivated at the end.
		GameObject[] kroki = new GameObject[13];
		for (int i = 0; i < 13; i++) kroki[i] = Obj("tut_q" + i, tut.transform, start);
		st.GO_tut_q = kroki;
		GameObject k0 = kroki[0];
		// Step 0 is a 2 by 4 by 2 trigger box placed 2 along x, 3 along z and 5 below start;
		// tut_q1_scr gets the player transform.
		k0.transform.position = start + new Vector3(2f, -5f, 3f);
		BoxCollider strefa = k0.AddComponent<BoxCollider>();
		strefa.isTrigger = true;
		strefa.size = new Vector3(2f, 4f, 2f);
		k0.AddComponent<LineRenderer>();
		k0.AddComponent<tut_q1_scr>().pozycja = gracz.transform;
		kroki[1].AddComponent<tut_q2_scr>();
		kroki[2].AddComponent<tut_q3_scr>();
		// Steps 3 to 6 are targets built by Cel, with keys 1 to 4, radii 1.5, 1.5, 2 and 30, and
		// names carrying Unity's (Clone) suffix on the prefabs built above, so renaming a prefab
		// must be matched here.
		Cel(kroki[3], "cel_bomba", new Vector3(-2f, -5f, -3f), 1.5f, "bomba(Clone)", KeyCode.Alpha1, gracz, st);
		Cel(kroki[4], "cel_shotgun", new Vector3(4f, -5f, 0f), 1.5f, "kula_shotgun(Clone)", KeyCode.Alpha2, gracz, st).shotgun = true;
		Cel(kroki[5], "cel_tesla", new Vector3(0f, -5f, 4f), 2f, "tesla tower(Clone)", KeyCode.Alpha3, gracz, st);
		Cel(kroki[6], "cel_dynamit", new Vector3(0f, -5f, 0f), 30f, "dynamit(Clone)", KeyCode.Alpha4, gracz, st);
		// Step 8 is built to look like a clone of powerup_explosion, with the same tag as the
		// prefab and a 0.7 trigger.
		GameObject k8 = kroki[8];
		k8.name = "powerup_explosion(Clone)";
		k8.tag = "znajdzka";
		k8.transform.position = start + new Vector3(-3f, -5f, 2f);
		k8.AddComponent<MeshRenderer>();
		Trigger(k8, 0.7f, Vector3.zero);
		k8.AddComponent<tut_q6_scr>();
		kroki[10].AddComponent<tut_czyMaDzieci>();
		// A melee enemy is cloned under step 10 and renamed to drop the (Clone) suffix; the step
		// carries tut_czyMaDzieci.
		GameObject wrog = (GameObject)Object.Instantiate(melee, start + new Vector3(4f, -4f, 4f), Quaternion.identity);
		wrog.name = "mob_Melee";
		wrog.transform.parent = kroki[10].transform;
		kroki[11].AddComponent<tut_czyMaDzieci>();
		// Three gear10 clones at x offsets -1, 0 and 1 go under step 11 and are renamed the same
		// way.
		for (int i = 0; i < 3; i++)
		{
			GameObject g = (GameObject)Object.Instantiate(gd.gear10, start + new Vector3(i - 1f, -4.5f, -2f), Quaternion.identity);
			g.name = "gear10";
			g.transform.parent = kroki[11].transform;
		}
		// Deactivating the steps also deactivates their children, including the cloned enemy and
		// gears.
		foreach (GameObject k in kroki) k.SetActive(false);
		// The end_tut button on gui gets the tutorial controller; tutZmieniarka gets the tutorial
		// root and this button, plus an empty array for rzeczyDoPokazania.
		GameObject koniec = Gui("end_tut", gui, 452, 150, 120, 30, 1f).gameObject;
		koniec.AddComponent<end_tut>().obslugaTut = st;
		tutZmieniarka tz = new GameObject("tutZmieniarka").AddComponent<tutZmieniarka>();
		tz.rzeczyDoWylaczenia = new[] { tut, koniec };
		tz.rzeczyDoPokazania = new GameObject[0];
	}

	/// <summary>
	/// Creates an enemy, either as a prefab tagged mob or, with prefab false, as a scene object at
	/// the origin; the layer defaults to 8. It adds a 0.8 by 1 by 0.8 box with its base at the
	/// pivot, a rotation-locked rigidbody, audio, a health bar at full hp, and the shared hit, fire
	/// and death effects. It reads the static prefabs, so Build must create them first.
	/// </summary>
	static GameObject Mob(string name, float hp, int layer = 8, bool grawitacja = true, bool prefab = true)
	{
		GameObject m = prefab ? Prefab(name, "mob", layer) : Obj(name, null, Vector3.zero, "mob", layer);
		m.AddComponent<MeshRenderer>();
		BoxCollider b = m.AddComponent<BoxCollider>();
		b.size = new Vector3(0.8f, 1f, 0.8f);
		b.center = new Vector3(0f, 0.5f, 0f);
		Rigidbody rb = m.AddComponent<Rigidbody>();
		rb.useGravity = grawitacja;
		rb.freezeRotation = true;
		m.AddComponent<AudioSource>();
		healthBarMoba h = m.AddComponent<healthBarMoba>();
		// Both maximum and current health start at hp.
		h.health_max = h.health = hp;
		h.healthTexture = Obraz("zycie");
		h.healthBorder = Obraz("zycie_ramka");
		h.hitPref = hit;
		h.podpalenieParticle = ogien;
		h.partikleSmierci = smierc;
		m.AddComponent<gui_wyswietlObrazenie>().ptsPrefab = pts.transform;
		m.AddComponent<zwiekszCombo>();
		m.AddComponent<reset>();
		return m;
	}

	/// <summary>
	/// Ground hex with tag ground on layer 11; the box is 0.7874 high and centred at -0.3937, half
	/// that height, so its top face is at the pivot. For hex_piasek the texture is named piasek,
	/// while names without the prefix, such as woda, stay unchanged.
	/// </summary>
	static GameObject Hex(string name)
	{
		GameObject h = Prefab(name, "ground", 11);
		BoxCollider b = h.AddComponent<BoxCollider>();
		b.size = new Vector3(1.7f, 0.7874f, 1.7f);
		b.center = new Vector3(0f, -0.3937f, 0f);
		Material m = new Material();
		m.mainTexture = Obraz(name.Replace("hex_", ""));
		h.AddComponent<MeshRenderer>().material = m;
		h.AddComponent<zycieTilesa>();
		h.AddComponent<tilesLec>();
		return h;
	}

	/// <summary>
	/// Builds a tutorial target under step krok at offset gdzie: a trigger of radius promien, a
	/// line renderer, tut_q4_scr with key klawisz and the player transform, and tut_q_zabij with st
	/// and the name co. It returns tut_q_zabij so callers can set more fields, as the shotgun
	/// target does.
	/// </summary>
	static tut_q_zabij Cel(GameObject krok, string name, Vector3 gdzie, float promien, string co, KeyCode klawisz, GameObject gracz, scr_tutNowy st)
	{
		GameObject c = Obj(name, krok.transform, gdzie);
		c.AddComponent<MeshRenderer>();
		Trigger(c, promien, Vector3.zero);
		c.AddComponent<LineRenderer>();
		tut_q4_scr q4 = c.AddComponent<tut_q4_scr>();
		q4.przycisk = klawisz;
		q4.pozycja = gracz.transform;
		tut_q_zabij z = c.AddComponent<tut_q_zabij>();
		z.Go_tutNowy = st;
		z.nazwa = co;
		return z;
	}

	static GameObject Reka(string name, GameObject gracz)
	{
		GameObject r = Obj(name, gracz.transform, new Vector3(0.3f, 1f, 0.2f));
		r.AddComponent<MeshRenderer>();
		return r;
	}

	/// <summary>
	/// Inactive particle child at the player's pivot.
	/// </summary>
	static GameObject Aura(string name, GameObject gracz)
	{
		GameObject a = Obj(name, gracz.transform, Vector3.zero);
		a.AddComponent<ParticleSystem>();
		a.AddComponent<MeshRenderer>();
		a.SetActive(false);
		return a;
	}

	static GameObject Celownik(string name)
	{
		GameObject c = Prefab(name);
		c.AddComponent<MeshRenderer>();
		return c;
	}

	/// <summary>
	/// Particle prefab whose duration is set to czas, with zabijPartikla attached.
	/// </summary>
	static GameObject Fx(string name, float czas)
	{
		GameObject f = Prefab(name);
		f.AddComponent<ParticleSystem>().duration = czas;
		f.AddComponent<MeshRenderer>();
		f.AddComponent<zabijPartikla>();
		return f;
	}

	/// <summary>
	/// Adds a trigger sphere of radius promien centred at srodek in local space.
	/// </summary>
	static void Trigger(GameObject go, float promien, Vector3 srodek)
	{
		SphereCollider s = go.AddComponent<SphereCollider>();
		s.isTrigger = true;
		s.radius = promien;
		s.center = srodek;
	}

	/// <summary>
	/// Adds a kinematic rigidbody without gravity, so physics does not move the object, while its
	/// trigger collider still reports contacts.
	/// </summary>
	static void Kinematyczny(GameObject go)
	{
		Rigidbody rb = go.AddComponent<Rigidbody>();
		rb.isKinematic = true;
		rb.useGravity = false;
	}

	/// <summary>
	/// Sets the tag on the object from Host.Prefab only when one is given, but always sets the
	/// layer, 0 by default.
	/// </summary>
	static GameObject Prefab(string name, string tag = null, int layer = 0)
	{
		GameObject p = Host.Prefab(name);
		if (tag != null) p.tag = tag;
		p.layer = layer;
		return p;
	}

	/// <summary>
	/// The parent is set before localPosition, so pos is relative to the parent, or a world
	/// position when the parent is null.
	/// </summary>
	static GameObject Obj(string name, Transform parent, Vector3 pos, string tag = null, int layer = 0)
	{
		GameObject go = new GameObject(name);
		if (tag != null) go.tag = tag;
		go.layer = layer;
		go.transform.parent = parent;
		go.transform.localPosition = pos;
		return go;
	}

	/// <summary>
	/// GUITexture at the pixel rect x,y,w,h from the bottom-left, with z as its depth; the zero x
	/// and y scale makes pixelInset give the full size. The texture is named after the object.
	/// </summary>
	static GUITexture Gui(string name, GameObject parent, float x, float y, float w, float h, float z = 0f)
	{
		// Unity's null check on parent also treats a destroyed object as null.
		GameObject go = Obj(name, parent ? parent.transform : null, new Vector3(0f, 0f, z));
		go.transform.localScale = new Vector3(0f, 0f, 1f);
		GUITexture t = go.AddComponent<GUITexture>();
		t.texture = Obraz(name);
		t.pixelInset = new Rect(x, y, w, h);
		return t;
	}

	/// <summary>
	/// Places a GUIText by converting the pixel position to viewport fractions using the current
	/// screen size, so x 440 on a 1024-wide screen gives about 0.43. Names ending in upper-case OBW
	/// get z lowered by 0.5, so a twin made with the same z as its partner ends up below it.
	/// </summary>
	static GUIText Tekst(string name, GameObject parent, float x, float y, string text, float z = 0f)
	{
		GameObject go = Obj(name, parent ? parent.transform : null, new Vector3(x / Screen.width, y / Screen.height, name.EndsWith("OBW") ? z - 0.5f : z));
		GUIText t = go.AddComponent<GUIText>();
		t.text = text;
		return t;
	}

	/// <summary>
	/// Wraps the items in a new list, so every call returns its own list.
	/// </summary>
	static List<GameObject> L(params GameObject[] o) { return new List<GameObject>(o); }

	/// <summary>
	/// Sets a public instance field by name through reflection; GetField returns null for a missing
	/// or non-public name, making SetValue throw, and the value's type must also fit the field.
	/// </summary>
	static void Ustaw(Component c, string pole, object wartosc) { c.GetType().GetField(pole).SetValue(c, wartosc); }

	/// <summary>
	/// A 1 by 1 texture that carries only the given name.
	/// </summary>
	static Texture2D Obraz(string name) { Texture2D t = new Texture2D(1, 1); t.name = name; return t; }

	static AnimationClip Klip(string name) { AnimationClip c = new AnimationClip(); c.name = name; return c; }

	/// <summary>
	/// New AudioClip with the given name and its length set from the argument, 1 by default.
	/// </summary>
	static AudioClip Dzwiek(string name, float length = 1f) { AudioClip c = new AudioClip(); c.name = name; c.length = length; return c; }
}
