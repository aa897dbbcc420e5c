/*
 * Plays the arena scene, reaching mobs, gear, power-ups and hex tiles through their prefab fields
 * and the player's position, and checks the shared statics and the screen text. Spawn, Gear and
 * PowerUp place prefabs near the player. Watch and WaitUntil advance the host clock while sampling
 * state. Numbers and GearXp read the floating damage texts and the dropped XP. Each test starts
 * from StartGame at a fixed level, so its numbers depend on that level's stats and on the upgrade
 * points set in prefs just before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MobTests : GameTest
{

	/// <summary>
	/// Reads the public array field enemyGrupa_&lt;group&gt; from the scene's spawner by reflection
	/// and takes element i. The prefab is placed at that offset from the player, 0.1 higher so it
	/// does not start inside the ground.
	/// </summary>
	static GameObject Spawn(string group, int i, float x, float y, float z)
	{
		spawn1 sp = (spawn1)UnityEngine.Object.FindObjectOfType(typeof(spawn1));
		GameObject prefab = ((GameObject[])typeof(spawn1).GetField("enemyGrupa_" + group).GetValue(sp))[i];
		return (GameObject)UnityEngine.Object.Instantiate(prefab, Player.transform.position + new Vector3(x, y + 0.1f, z), Quaternion.identity);
	}

	/// <summary>
	/// Runs frames one at a time for the given time in Host.FrameTime steps and calls each after
	/// every frame. This lets effects that last only a few frames still be seen.
	/// </summary>
	static void Watch(float seconds, Action each)
	{
		for (float t = 0f; t < seconds; t += Host.FrameTime)
		{
			Host.Frame();
			each();
		}
	}

	static float Dist(GameObject go) { return Vector3.Distance(go.transform.position, Player.transform.position); }

	/// <summary>
	/// True only when the object exists and is active in the hierarchy.
	/// </summary>
	static bool Shown(string name) { GameObject go = GameObject.Find(name); return go && go.activeInHierarchy; }

	[Fact]
	public void Mobs()
	{
		// Level 50 gives the player a maximum life of 300, as the "150/300" text checked later
		// shows.
		StartGame(50);
		// a tick's blast (10) and 2 s of the slow tower's beam (0.02 a second); tiles at the blast's edge lose less than 10
		GameObject kula = Spawn("spowalniacz1", 0, -1f, 0f, 0f), kleszcz = Spawn("Tick1", 0, 0.9f, 0f, 0f);
		Vector3 wybuch = Vector3.zero;
		Watch(2f, () => { if (kleszcz) wybuch = kleszcz.transform.position; });
		// The tick's blast takes 10 and the beam takes 2 s × 0.02 = 0.04, so 300 − 10 − 0.04 =
		// 289.96.
		Assert.Equal(289.96f, Gracz1Stat.zycie, 2);
		Transform gora = ((teren2)UnityEngine.Object.FindObjectOfType(typeof(teren2))).listaPoziomow[0].transform;
		// At least one top-level tile within 1.5 of where the tick last stood kept more than its
		// maximum minus 10.
		Assert.Contains(Physics.OverlapSphere(wybuch, 1.5f, 2048), c => c.transform.parent == gora && c.GetComponent<zycieTilesa>().zycie > c.GetComponent<zycieTilesa>().zycie_max - 10f);
		// The first slow tower is removed so that the speed read next is the unslowed value.
		UnityEngine.Object.Destroy(kula);
		Host.Frame();
		float zycie = Gracz1Stat.zycie, szybkosc = Gracz1Stat.szybkosc;
		GameObject melee = Spawn("melee1", 0, 2.5f, 0f, 0f), tick = Spawn("Tick1", 0, 2f, 0f, 2f);
		GameObject suicider = Spawn("melee3", 1, 0f, 0.5f, -2.5f), ptak = Spawn("Steambird1", 0, -2f, 1f, 2f);
		GameObject tower = Spawn("Tower1", 0, 3.5f, 0f, -3.5f), spectator = Spawn("Spectator1", 0, 0f, 0.5f, 2.5f);
		GameObject wieza = Spawn("ranged3", 0, -3.5f, 0f, -3.5f), spowalniacz = Spawn("spowalniacz1", 0, -1.7f, 0f, -1.7f);
		GameObject odpychacz = Spawn("odpychacz1", 0, -2.5f, 0f, 0f), wiertlo = Spawn("wiertlo1", 0, 3.4f, 0f, 3.4f);
		GameObject summoner = Spawn("Summoner1", 0, -3.4f, 0f, 3.4f);
		summoner.GetComponent<mob_lookAt>().pion = true;
		// The bird's starting distance is kept to show later that it closed in on the player.
		float ptakOd = Dist(ptak);
		var seen = new HashSet<string>();
		var wiercone = new HashSet<zycieTilesa>();
		// Every frame, each mob's effect is logged once when seen. The set, sorted and joined,
		// must hold all eight kinds.
		Watch(4.5f, () =>
		{
			if (GameObject.Find("bomba_steambird(Clone)")) seen.Add("bomb");
			GameObject r = GameObject.Find("rakieta(Clone)");
			if (r && r.GetComponent<mob_podazanie_rakieta>().enabled) seen.Add("rocket");
			if (spectator.GetComponent<LineRenderer>().enabled) seen.Add("beam");
			if (wieza.GetComponent<mob_wieza_strzal>().line.enabled) seen.Add("shot");
			// Slow counts only when speed is below the value before spawning and the slow icon is
			// also shown.
			if (Gracz1Stat.szybkosc < szybkosc && Shown("ico_slow")) seen.Add("slow");
			if (Player.GetComponent<ImpactReceiver>().impact.magnitude > 1f) seen.Add("push");
			zycieTilesa hex = wiertlo.GetComponent<mob_wiertlo>().hex;
			if (hex && hex.zycie < hex.zycie_max) seen.Add("drill");
			if (hex) wiercone.Add(hex);
			// A summon counts only for a tick other than the one spawned by the test.
			if (GameObject.FindGameObjectsWithTag("mob").Any(g => g.name == "mob_Tick(Clone)" && g != tick)) seen.Add("summon");
		});
		// Beyond the effects, the melee mob's last sound must be hitMob and the bird must have
		// come closer. The drill must have worked on one or two distinct tiles, and the summoner
		// must face the player within 10°.
		Assert.Equal("beam bomb drill push rocket shot slow summon", string.Join(" ", seen.OrderBy(s => s)));
		Assert.Equal("hitMob", melee.audio.lastOneShot.name);
		Assert.True(Dist(ptak) < ptakOd);
		Assert.InRange(wiercone.Count, 1, 2);
		Assert.InRange(Vector3.Angle(summoner.transform.forward, Player.transform.position - summoner.transform.position), 0f, 10f);
		// The tick and the melee3 mob are both expected to be gone at the end, and the player to
		// have lost more than 50 life.
		Assert.False(tick);
		Assert.False(suicider);
		Assert.True(Gracz1Stat.zycie < zycie - 50f);
		Assert.Contains("\n150/300\n", Host.ScreenText());
		Assert.Empty(Host.Errors);
	}

	/// <summary>
	/// The texts of every floating damage number currently in the scene.
	/// </summary>
	static GUIText[] Numbers() { return UnityEngine.Object.FindObjectsOfType(typeof(gui_obrazenie)).Select(g => ((gui_obrazenie)g).guiText).ToArray(); }

	/// <summary>
	/// Total XP held by dropped gear balls.
	/// </summary>
	static int GearXp() { return UnityEngine.Object.FindObjectsOfType(typeof(ballXpScript)).Sum(b => (int)((ballXpScript)b).ileDoswiadczeniaZJednego); }

	[Fact]
	public void MobDamageAndDeath()
	{
		StartGame(2);
		GameObject tower = Spawn("Tower1", 0, 2.5f, 0f, 0f);
		healthBarMoba h = tower.GetComponent<healthBarMoba>();
		// Switches to weapon 2 and fires one shot at the tower, which starts at 60. Whatever it
		// loses must equal the sum of the shown numbers: health 40 means numbers adding up to 20.
		Host.Tap(KeyCode.Alpha2);
		Assert.True(Host.Point(tower.name));
		Host.Wait(0.2f);
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(0.3f);
		Assert.InRange(h.health, 20f, 55f);
		string[] liczby = Numbers().Select(t => t.text).ToArray();
		Assert.NotEmpty(liczby);
		Assert.Equal(60f - h.health, liczby.Sum(n => float.Parse(n)), 2);
		Assert.Contains("\n" + liczby[0] + "\n", Host.ScreenText());

		// At 10 health the next shot kills. The numbers must reach 10, and all but the last add up
		// to less than 10, so the last one finished it.
		h.health = 10f;
		Host.Wait(1.3f);
		Assert.True(Host.Point(tower.name));
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(0.3f);
		Assert.False(tower);
		liczby = Numbers().Select(t => t.text).ToArray();
		float razem = liczby.Sum(n => float.Parse(n));
		Assert.True(razem >= 10f && razem - float.Parse(liczby.Last()) < 10f, string.Join(" ", liczby));
		Assert.Equal(1, GraczStats.killed);
		// A single kill gives 60 XP of gear, a 1% combo and 90 pending points.
		Assert.Equal(60, GearXp());
		string screen = Host.ScreenText();
		Assert.Contains("\n1%\n", screen);
		Assert.Contains("\n90 +\n", screen);
		Assert.Empty(Host.Errors);
	}

	/// <summary>
	/// Reads the gear&lt;ile&gt; prefab field by reflection, for example gear40, and drops it
	/// beside the player at distance x.
	/// </summary>
	static GameObject Gear(int ile, float x)
	{
		gearDrop gd = (gearDrop)UnityEngine.Object.FindObjectOfType(typeof(gearDrop));
		GameObject prefab = (GameObject)typeof(gearDrop).GetField("gear" + ile).GetValue(gd);
		return (GameObject)UnityEngine.Object.Instantiate(prefab, Player.transform.position + new Vector3(x, 0.5f, 0f), Quaternion.identity);
	}

	[Fact]
	public void XpAndLevelUp()
	{
		// Starting from 80 XP and 4 free points at level 2, the near gear is pulled in and
		// collected. The one placed 2 beyond odlegloscDoswiadczenia stays where it is.
		PlayerPrefs.SetInt("xp", 80);
		PlayerPrefs.SetInt("pozostale_pkt", 4);
		StartGame(2);
		Assert.Equal(80f, Gracz1Stat.xp);
		GameObject blisko = Gear(40, 2f), daleko = Gear(10, Gracz1Stat.odlegloscDoswiadczenia + 2f);
		float od = Dist(blisko);
		Host.Wait(0.5f);
		Assert.True(Dist(blisko) < od - 0.5f);
		Host.Wait(1.2f);
		Assert.False(blisko);
		Assert.True(daleko);
		// Expected after the level-up: level 3, 12 XP, 130 to the next level and 4 + 6 = 10
		// points, all saved to prefs. Life grows to 108 and is refilled to 108.
		Assert.Equal(3, Gracz1Stat.lvl);
		Assert.Equal(12f, Gracz1Stat.xp);
		Assert.Equal(130f, Gracz1Stat.xpToNextLevel);
		Assert.Equal(10, GraczRozwoj.pozostale_pkt);
		Assert.Equal(108f, Gracz1Stat.zycie_maxIlosc);
		Assert.Equal(108f, Gracz1Stat.zycie);
		Assert.Equal(new[] { 3, 12, 130, 10 }, new[] { "lvl", "xp", "xpToNextLevel", "pozostale_pkt" }.Select(k => PlayerPrefs.GetInt(k)));
		string screen = Host.ScreenText();
		Assert.Contains("3 level \t10 skillpoints left", screen);
		Assert.Contains("108/108", screen);
		Assert.Empty(Host.Errors);
	}

	/// <summary>
	/// Polls every 0.1 s until the condition holds or the time is used up. It asserts nothing, so
	/// callers check the result afterwards.
	/// </summary>
	static void WaitUntil(Func<bool> warunek, float max)
	{
		for (float t = 0f; t < max && !warunek(); t += 0.1f) Host.Wait(0.1f);
	}

	[Fact]
	public void PlayerHealthAndDeath()
	{
		// 90 life points give a resurrection. The best kills and score are saved so the end screen
		// can be checked against them.
		PlayerPrefs.SetInt("killed_best", 7);
		PlayerPrefs.SetInt("highScore_best", 1000);
		PlayerPrefs.SetInt("zycie_pkt", 90);
		StartGame(2);
		GameObject p = Player;
		Assert.True(Shown("ico_ressurection"));
		// With the resurrection icon shown, a 1000-point hit leaves the player alive at the
		// maximum of 284 and uses up the icon.
		p.GetComponent<healthBarPijaki>().odejmijZycie(1000f);
		Assert.True(Gracz1Stat.zyje);
		Assert.Equal(284f, Gracz1Stat.zycie);
		Assert.False(Shown("ico_ressurection"));
		// From 90 life, after walking forward from this spot, life is expected to end at exactly
		// 19, with the blood overlay on and the player between heights −2.5 and 2.
		Gracz1Stat.zycie = 90f;
		p.transform.position = new Vector3(-1f, p.transform.position.y + 0.2f, 0.6f);
		Host.SetKey(KeyCode.W, true);
		Host.Wait(1f);
		Host.SetKey(KeyCode.W, false);
		WaitUntil(() => Gracz1Stat.zycie < 45f, 3f);
		Host.Wait(0.2f);
		Assert.Equal(19f, Gracz1Stat.zycie);
		Assert.InRange(p.transform.position.y, -2.5f, 2f);
		Assert.True(GameObject.Find("GUI_krew").guiTexture.enabled);
		Assert.Contains("\n19/284\n", Host.ScreenText());

		Spawn("melee1", 0, 1.5f, 0f, 0f);
		Host.Tap(KeyCode.Alpha4);
		Host.Wait(0.5f);
		Host.Tap(KeyCode.Mouse0);
		// A 100% drop chance makes sure power-ups appear after death for the final check.
		Gracz1Stat.Znajdzki_SzansaNaWypadniecie = 100;
		WaitUntil(() => !Gracz1Stat.zyje, 4f);
		Assert.False(Gracz1Stat.zyje);
		Assert.Equal(0f, Gracz1Stat.zycie);
		Host.Wait(1.5f);
		Assert.Null(GameObject.Find("GUI"));
		Assert.Empty(GameObject.FindGameObjectsWithTag("mob"));
		Assert.True(Shown("GUI_score_now"));
		Assert.Equal("0", GameObject.Find("GUI_score_now").guiText.text);
		Assert.Equal("0", GameObject.Find("tekstKilled").guiText.text);
		// A death at 5 s with no kills saves 5 as the best time but keeps the earlier best of 7
		// kills.
		Assert.Equal(5, PlayerPrefs.GetInt("time_best"));
		Assert.Equal(7, PlayerPrefs.GetInt("killed_best"));
		Assert.Contains("\n1000 / 7 / 0 / 0 / 0m 5s / ", Host.ScreenText());

		// the dynamite planted before death blasts and power-ups drop; a wave's mob comes
		Host.Wait(5f);
		Assert.NotEmpty(GameObject.FindGameObjectsWithTag("znajdzka"));
		Spawn("melee1", 0, 1.5f, 0f, 0f);
		Host.Wait(0.5f);
		Assert.Empty(Host.Errors);
	}

	/// <summary>
	/// Takes the power-up prefab named powerup_&lt;nazwa&gt; from the list and places it on the
	/// player. First throws if no prefab has that name.
	/// </summary>
	static GameObject PowerUp(string nazwa)
	{
		znajdzki_dzialanie zd = (znajdzki_dzialanie)UnityEngine.Object.FindObjectOfType(typeof(znajdzki_dzialanie));
		GameObject prefab = zd.ZnajdzkiLista.First(g => g.name == "powerup_" + nazwa);
		return (GameObject)UnityEngine.Object.Instantiate(prefab, Player.transform.position + new Vector3(0f, 0.5f, 0f), Quaternion.identity);
	}

	[Fact]
	public void PowerUps()
	{
		PlayerPrefs.SetInt("buffy_pkt", 30);
		StartGame(2);
		GameObject p = Player;
		Gracz1Stat.Znajdzki_SzansaNaWypadniecie = 100;
		// Picks the tile not below the player whose distance is closest to 3.5. Setting its life
		// to 5 lets one shot break it and drop power-ups, since the chance is 100%.
		zycieTilesa hex = UnityEngine.Object.FindObjectsOfType(typeof(zycieTilesa)).Cast<zycieTilesa>()
			.Where(t => t.transform.position.y > p.transform.position.y - 0.1f)
			.OrderBy(t => Math.Abs(Vector3.Distance(t.transform.position, p.transform.position) - 3.5f)).First();
		hex.zycie = 5f;
		Vector3 ekran = Camera.main.WorldToScreenPoint(hex.transform.position);
		Host.SetMouse(ekran.x, ekran.y);
		Host.Frame();
		Host.Tap(KeyCode.Mouse0);
		WaitUntil(() => !hex, 2f);
		float wypadly = Time.time;
		GameObject[] znajdzki = GameObject.FindGameObjectsWithTag("znajdzka");
		Assert.NotEmpty(znajdzki);
		// Hovering a dropped power-up shows its PU_name text.
		Assert.True(Host.Point(znajdzki[0].name));
		Host.Frame();
		Assert.Contains("\n" + znajdzki[0].GetComponent<PU_name>().nazwa + "\n", Host.ScreenText());

		float szybkosc = Gracz1Stat.szybkosc;
		Spawn("spowalniacz1", 0, 2.5f, 0f, 0f);
		Host.Wait(0.2f);
		// The slow tower cuts speed to 0.7 of the normal value. Walking backwards until it returns
		// shows the slow ending together with its icon.
		Assert.Equal(szybkosc * 0.7f, Gracz1Stat.szybkosc, 3);
		Assert.True(Shown("ico_slow"));
		Host.SetKey(KeyCode.S, true);
		WaitUntil(() => Gracz1Stat.szybkosc == szybkosc, 3f);
		Host.SetKey(KeyCode.S, false);
		Assert.Equal(szybkosc, Gracz1Stat.szybkosc);
		Assert.False(Shown("ico_slow"));

		// Waits until 9.8 s after the drop, when the power-ups must still exist. 0.4 s later, at
		// 10.2 s, all of them must be gone.
		Host.Wait(wypadly + 9.8f - Time.time);
		Assert.All(znajdzki, z => Assert.True(z));
		Host.Wait(0.4f);
		Assert.All(znajdzki, z => Assert.False(z));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void ScoreAndCombo()
	{
		StartGame(2);
		// Two towers 0.9 apart are both at 5 health. One click is expected to kill both, giving 2
		// kills, a 2% combo and 180 pending points.
		GameObject[] wieze = { Spawn("Tower1", 0, 2.5f, 0f, 0f), Spawn("Tower1", 0, 2.5f, 0f, 0.9f) };
		Host.Wait(0.4f);
		Assert.Contains("mobow na scenie: 2", Host.ScreenText());
		foreach (GameObject w in wieze) w.GetComponent<healthBarMoba>().health = 5f;
		Assert.True(Host.Click(wieze[0].name));
		WaitUntil(() => GraczStats.killed == 2, 2f);
		Assert.Equal(2, GraczStats.killed);
		string screen = Host.ScreenText();
		Assert.Contains("\n2%\n", screen);
		Assert.Contains("\n180 +\n", screen);
		Assert.Equal("0", GameObject.Find("Gui_Text_Punkty").guiText.text);

		// The combo bar is still partly full at 2.5 s. By 5.5 s the combo has ended and 184 is
		// banked, which matches 180 raised by 2%.
		Host.Wait(2.5f);
		Assert.InRange(GameObject.Find("combo_bg").guiTexture.pixelInset.width, 70f, 100f);
		Assert.Contains("\n2%\n", Host.ScreenText());
		Host.Wait(3f);
		screen = Host.ScreenText();
		Assert.DoesNotContain("\n2%\n", screen);
		Assert.DoesNotContain(" +\n", screen);
		Assert.Contains("mobow na scenie: 0", screen);
		Assert.Equal("184", GameObject.Find("Gui_Text_Punkty").guiText.text);
		Assert.Equal(184, GraczStats.highScore);
		Assert.Equal(2, GraczStats.combo);
		Assert.Empty(Host.Errors);
	}

	/// <summary>
	/// Starts the health bar's damage coroutine directly, skipping weapons and aiming so amounts
	/// and weapon names can be chosen.
	/// </summary>
	static void Hit(healthBarMoba h, float ile, string bron) { h.StartCoroutine(h.odejmijZycie(ile, bron)); }

	[Fact]
	public void CritDoubleDamageAndBurning()
	{
		StartGame(2);
		// With 10 damage points, a normal hit of 10 shows 11. A hit of 5 with doubleDamage 2 also
		// shows 11.
		GraczRozwoj.obrazenia_pkt = 10;
		GraczRozwoj.tesla_pkt = 90;
		healthBarMoba h = Spawn("Tower1", 0, 4f, 0f, 0f).GetComponent<healthBarMoba>();
		Host.Frame();
		Gracz1Stat.szansaNaKrytyk = 0;
		Gracz1Stat.doubleDamage = 2;
		Hit(h, 5f, "shotgun");
		Gracz1Stat.doubleDamage = 1;
		Hit(h, 10f, "shotgun");
		// A normal number is white at alpha 0.7 and size 35; a crit is red, fully opaque and size
		// 40.
		Assert.Equal(new Color(1f, 1f, 1f, 0.7f), Numbers().Last().material.color);
		Gracz1Stat.szansaNaKrytyk = 100;
		Hit(h, 10f, "shotgun");
		Assert.Equal(new Color(1f, 0f, 0f, 1f), Numbers().Last().material.color);
		Assert.Equal(60f - 11f - 11f - 21.5f, h.health, 3);
		Assert.Equal(new[] { "11", "11", "21.5" }, Numbers().Select(t => t.text));
		Assert.Equal(new[] { 35, 35, 40 }, Numbers().Select(t => t.fontSize));

		Gracz1Stat.szansaNaKrytyk = 0;
		// Health is reset to 60 before each of up to 30 tesla hits, so only the hit that sets it
		// burning counts: 60 − 20 × 1.1 = 38, then the first burn tick of 1.1.
		for (int i = 0; i < 30 && !h.podpalony; i++)
		{
			h.health = 60f;
			Hit(h, 20f, "tesla");
		}
		Assert.True(h.podpalony);
		Assert.Equal(60f - 22f - 1.1f, h.health, 3);
		Assert.True(h.transform.Find("podpalenie(Clone)"));
		// Burning takes 1.1 a second and stops after five ticks, 5.5 in all, and its effect object
		// is removed.
		Host.Wait(1.1f);
		Assert.Equal(60f - 22f - 2.2f, h.health, 3);
		Assert.Equal("1.1", Numbers().Last().text);
		Host.Wait(4f);
		Assert.False(h.podpalony);
		Assert.Equal(60f - 22f - 5.5f, h.health, 3);
		Assert.Null(h.transform.Find("podpalenie(Clone)"));
	}

	[Fact]
	public void DeathAtZero()
	{
		StartGame(2);
		Gracz1Stat.szansaNaKrytyk = 0;
		healthBarMoba h = Spawn("Tower1", 0, 4f, 0f, 0f).GetComponent<healthBarMoba>();
		Host.Frame();
		// The second hit lands on a dead mob. Health stays clamped at 0, and there is one number,
		// one kill and 60 XP of gear.
		Hit(h, 60f, "bomba");
		Hit(h, 10f, "bomba");
		Assert.False(h.zyje);
		Assert.Equal(0f, h.health);
		Assert.Single(Numbers());
		Assert.Equal(1, GraczStats.killed);
		healthBarMoba nowy = Spawn("Tower1", 0, -4f, 0f, 0f).GetComponent<healthBarMoba>();
		Hit(nowy, 10f, "bomba");
		Host.Wait(0.2f);
		Assert.False(h);
		Assert.False(nowy);
		Assert.Equal(1, GraczStats.killed);
		Assert.Equal(60, GearXp());
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void LevelUpThresholds()
	{
		StartGame(2);
		// At level 2, XP of exactly 100 is not enough to level up.
		xpBar xb = Player.GetComponent<xpBar>();
		Gracz1Stat.xp = 100f;
		xb.PodliczXp();
		Assert.Equal(2, Gracz1Stat.lvl);

		// XP one above the threshold takes level 49 to 50. Level 50 is the cap even with 100000
		// XP. The single level gained adds 6 points, and at the cap the bar fills the screen
		// width.
		Gracz1Stat.lvl = 49;
		Gracz1Stat.xp = Gracz1Stat.xpToNextLevel + 1f;
		xb.PodliczXp();
		Assert.Equal(50, Gracz1Stat.lvl);
		Gracz1Stat.xp = 100000f;
		xb.PodliczXp();
		Assert.Equal(50, Gracz1Stat.lvl);
		Assert.Equal(50, PlayerPrefs.GetInt("lvl"));
		Assert.Equal(6, GraczRozwoj.pozostale_pkt);
		xb.PodliczXp();
		Assert.Equal(Screen.width, xb.wo.pixelInset.width);
		Assert.Empty(Host.Errors);
	}

	/// <summary>
	/// Places the power-up on the player and runs one frame so it is picked up.
	/// </summary>
	static void Touch(string nazwa)
	{
		PowerUp(nazwa);
		Host.Frame();
	}

	[Fact]
	public void PowerUpEffectsAndEnds()
	{
		// Touches nine power-ups in order. Heal takes 40 to 66 and InstantLevel gives 25 XP. The
		// air strike drops a bomb. The timed ones give double experience, immunity, +1.5 speed,
		// ignored collisions between layers 9 and 8, and double damage, each with an icon and an
		// aura.
		StartGame(2);
		Kolidery k = Player.GetComponent<Kolidery>();
		float szybkosc = Gracz1Stat.szybkosc;
		Gracz1Stat.zycie = 40f;
		Touch("heal");
		Assert.Equal(66f, Gracz1Stat.zycie);
		Touch("InstantLevel");
		Assert.Equal(25f, Gracz1Stat.xp);
		GameObject gora = ((teren2)UnityEngine.Object.FindObjectOfType(typeof(teren2))).listaPoziomow[0];
		Touch("explosion");
		Touch("nalot");
		Assert.True(GameObject.Find("bomba(Clone)"));
		Touch("experience");
		Touch("immune");
		Touch("ghost");
		Touch("regeneration");
		Touch("doubleDamage");
		Assert.Empty(GameObject.FindGameObjectsWithTag("znajdzka"));
		Assert.Equal(2f, Gracz1Stat.powerup_experience);
		Assert.True(Gracz1Stat.niesmiertelny);
		Assert.Equal(szybkosc + 1.5f, Gracz1Stat.szybkosc);
		Assert.True(Physics.GetIgnoreLayerCollision(9, 8));
		Assert.Equal(2, Gracz1Stat.doubleDamage);
		string[] ikony = { "heal", "InstantLevel", "explosion", "nalot", "experience", "immune", "ghost", "regeneration", "doubleDamage" };
		Assert.All(ikony, n => Assert.True(Shown("ico_" + n), n));
		Assert.All(new[] { "experience", "immune", "ghost", "regeneration", "doubleDamage" }, n => Assert.True(Shown("aura_" + n), n));

		// After 2.1 s the first three icons are gone and the top terrain level has been destroyed.
		// Regeneration has added two or three ticks of 5.2.
		Host.Wait(2.1f);
		Assert.False(gora);
		Assert.All(ikony.Take(3), n => Assert.False(Shown("ico_" + n), n));
		Assert.InRange(Gracz1Stat.zycie, 66f + 2 * 5.2f - 0.01f, 66f + 3 * 5.2f + 0.01f);
		// Immunity ends by 5.6 s while double damage lasts on. By 10.7 s every timed effect is
		// back to normal and the player's life no longer rises.
		Host.Wait(3.5f);
		Assert.False(Gracz1Stat.niesmiertelny);
		Assert.False(Shown("ico_immune"));
		Assert.True(Shown("ico_doubleDamage"));
		Host.Wait(5.1f);
		Assert.Equal(1f, Gracz1Stat.powerup_experience);
		Assert.Equal(szybkosc, Gracz1Stat.szybkosc);
		Assert.False(Physics.GetIgnoreLayerCollision(9, 8));
		Assert.Equal(1, Gracz1Stat.doubleDamage);
		Assert.All(ikony.Skip(4), n => Assert.False(Shown("ico_" + n), n));
		Assert.All(ikony.Skip(4), n => Assert.False(Shown("aura_" + n), n));
		Assert.InRange(k.ileBomb, 0, 1);
		float zycie = Gracz1Stat.zycie;
		Host.Wait(1f);
		Assert.True(Gracz1Stat.zycie <= zycie);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void PowerUpUpgradeBonuses()
	{
		// 60 life points at level 30 give a maximum of 336. 90 buff points add healing to
		// power-ups.
		PlayerPrefs.SetInt("zycie_pkt", 60);
		PlayerPrefs.SetInt("buffy_pkt", 90);
		StartGame(30);
		Assert.Equal(336f, Gracz1Stat.zycie_maxIlosc);
		healthBarMoba mob = Spawn("Tower1", 0, 0.8f, 0f, 0f).GetComponent<healthBarMoba>();
		Gracz1Stat.zycie = 100f;
		Touch("doubleDamage");
		// The doubleDamage pick-up heals 16.8, which is 5% of 336. Heal adds 16.8 and 168 more,
		// that is 5% and 50%. The mob next to the player is untouched at first and hurt after 2.1
		// s.
		Assert.Equal(100f + 16.8f, Gracz1Stat.zycie, 3);
		Touch("heal");
		Assert.Equal(100f + 16.8f + 16.8f + 168f, Gracz1Stat.zycie, 3);
		Assert.Equal(60f, mob.health);
		Host.Wait(2.1f);
		Assert.False(Shown("ico_heal"));
		Assert.True(mob.health < 60f);
	}

	[Fact]
	public void ComboDecay()
	{
		// The combo window is shortened to 1 s before the game starts. 60 buff points add a 1.6
		// point multiplier, as the totals below show.
		Gracz1Stat.ileSekundComboSkladowa = 1f;
		PlayerPrefs.SetInt("buffy_pkt", 60);
		StartGame(2);
		GUI_combo combo = GameObject.Find("GUI_Text_combo").GetComponent<GUI_combo>();
		GUI_aktualnePunkty aktualne = GameObject.Find("Gui_Text_aktualnePunkty").GetComponent<GUI_aktualnePunkty>();
		// Stands in for a kill: it raises the combo and adds 100 pending points.
		Action zabij = () => { combo.UstawCombo(); aktualne.DodajPunkty(100); };
		zabij();
		Host.Wait(1.5f);
		Assert.Equal("1%", combo.guiText.text);
		zabij();
		Host.Wait(1.5f);
		Assert.Equal("2%", combo.guiText.text);
		Assert.InRange(combo.comboBG.pixelInset.width, 30f, 54f);
		Host.Wait(0.6f);
		// Two kills give 200 raised 2% to 204, banked as 204 × 1.6 once the combo lapses. The
		// combo count stays 2.
		Assert.Equal("", combo.guiText.text);
		Assert.Equal((ulong)(204 * 1.6f), Gracz1Stat.punkty);
		Assert.Equal(2, GraczStats.combo);

		zabij();
		// A kill followed by death banks at once: 100 at 1% gives 101, times 1.6, added to the
		// earlier total.
		Gracz1Stat.zyje = false;
		Host.Wait(0.1f);
		Assert.Equal("", combo.guiText.text);
		Assert.Equal((ulong)(204 * 1.6f) + (ulong)(101 * 1.6f), Gracz1Stat.punkty);
	}
}
