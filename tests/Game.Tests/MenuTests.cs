/*
 * Exercises the Rozwoj menu by loading it with chosen PlayerPrefs, then pointing, clicking and
 * holding the mouse on named controls. It checks what ends up in the upgrade statics, the prefs
 * and the screen text. Upgrade bars trade points between a category and the free pool at one pixel
 * of bar width per point. They are capped by level and by the range 0 to 100, and bonus marks sit
 * at 30, 60 and 90. Other tests cover reset, the quest list, the credits, help and stats windows,
 * and the path from the splash through Play into the comic or the game.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void SavedProgressLoads()
	{
		// With no saved prefs the menu writes the starting values: level 1, 100 XP to the next
		// level and 20 bomb points.
		Load("Rozwoj");
		Host.Wait(0.2f);
		Assert.Equal(1, PlayerPrefs.GetInt("lvl"));
		Assert.Equal(100, PlayerPrefs.GetInt("xpToNextLevel"));
		Assert.Equal(20, PlayerPrefs.GetInt("bomby_pkt"));
		Assert.Contains("1 level", Host.ScreenText());

		PlayerPrefs.SetInt("lvl", 5);
		PlayerPrefs.SetInt("pozostale_pkt", 7);
		Load("Rozwoj");
		Host.Wait(0.2f);
		Assert.Equal(5, Gracz1Stat.lvl);
		Assert.Equal(7, GraczRozwoj.pozostale_pkt);
		string screen = Host.ScreenText();
		Assert.Contains("5 level", screen);
		Assert.Contains("\n7\n", screen);
	}

	/// <summary>
	/// Writes the given prefs before loading, so the menu reads them when it starts. Then it opens
	/// the stats window and waits for it to move in.
	/// </summary>
	static void OpenStats(params (string key, int value)[] saved)
	{
		foreach (var s in saved) PlayerPrefs.SetInt(s.key, s.value);
		Load("Rozwoj");
		Host.Wait(1f);
		Assert.True(Host.Click("stats_btn"));
		Host.Wait(1f);
	}

	/// <summary>
	/// Holds the left button over the control for the given time. The half second after release
	/// lets repeated steps and sounds settle before the caller asserts.
	/// </summary>
	static void Hold(string name, float seconds)
	{
		Assert.True(Host.Point(name));
		Host.SetKey(KeyCode.Mouse0, true);
		Host.Wait(seconds);
		Host.SetKey(KeyCode.Mouse0, false);
		Host.Wait(0.5f);
	}

	static GameObject Find(string name) { return GameObject.Find(name); }

	/// <summary>
	/// Gives the name of the last one-shot clip played on that object's audio source, or null if
	/// none has played.
	/// </summary>
	static string Sound(string name) { return Find(name).audio.lastOneShot?.name; }

	[Fact]
	public void UpgradeBarsSpendAndReturnPoints()
	{
		// From the defaults of 20 bomb points and an empty pool, a 1 s hold on minus returns
		// between 5 and 10 points. For example, left = 7 leaves 13 bomb points and a bar 13 pixels
		// wide.
		OpenStats();
		Hold("1_bomb/minus", 1f);
		int left = GraczRozwoj.pozostale_pkt;
		Assert.InRange(left, 5, 10);
		Assert.Equal(20 - left, GraczRozwoj.bomby_pkt);
		Assert.Equal(20f - left, Find("1_bomb/bar_ps_bomb").guiTexture.pixelInset.width);
		Assert.Equal("upgrade_sa", Find("stats_btn").guiTexture.texture.name);
		string screen = Host.ScreenText();
		Assert.Contains("\n" + left + "\n", screen);
		Assert.Contains("\n" + (20 - left) + "\n", screen);
		Assert.Contains("Every point improves bomb explosion range", screen);

		// Holding plus for half as long spends some of the points just freed, but not all of them.
		Hold("1_live/plus", 0.5f);
		Assert.InRange(GraczRozwoj.zycie_pkt, 2, left - 1);
		Assert.Equal(left - GraczRozwoj.zycie_pkt, GraczRozwoj.pozostale_pkt);
		Assert.Equal("" + GraczRozwoj.zycie_pkt, Find("1_live/liczba").guiText.text);
		Assert.Contains("Every point gives 2 Health Points", Host.ScreenText());
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void UpgradeCapFollowsLevel()
	{
		// At level 1 a category is capped at 20. From 17 only 3 can be added, so the pool goes
		// from 40 to 37 and the available bar is 20 pixels wide.
		OpenStats(("lvl", 1), ("pozostale_pkt", 40), ("zycie_pkt", 17));
		Hold("1_live/plus", 1f);
		Assert.Equal(20, GraczRozwoj.zycie_pkt);
		Assert.Equal(37, GraczRozwoj.pozostale_pkt);
		Assert.Contains("You need 10 level to add more points", Host.ScreenText());
		Assert.Equal(20f, Find("1_live/bar_dostepne").guiTexture.pixelInset.width);
	}

	[Fact]
	public void EmptyPoolPlaysNoPointsSound()
	{
		// The default pool is empty, so plus adds nothing and plays the "pusty" sound.
		OpenStats();
		Hold("2_accuracy/plus", 0.5f);
		Assert.Equal(0, GraczRozwoj.obrazenia_pkt);
		Assert.Equal(0, GraczRozwoj.pozostale_pkt);
		Assert.Equal("0", Find("2_accuracy/liczba").guiText.text);
		Assert.Equal("pusty", Sound("2_accuracy/plus"));
	}

	[Fact]
	public void BarsStayWithin0And100()
	{
		// From 98 only 2 fit below the upper bound of 100, so the pool drops from 5 to 3. The bar
		// plays "pusty" at the bound.
		OpenStats(("lvl", 50), ("pozostale_pkt", 5), ("zycie_pkt", 98));
		Hold("1_live/plus", 1f);
		Assert.Equal(100, GraczRozwoj.zycie_pkt);
		Assert.Equal(3, GraczRozwoj.pozostale_pkt);
		Assert.Equal("pusty", Sound("1_live/bar_ps_live"));
		Assert.Contains("You cannot give more points!", Host.ScreenText());

		// Minus at 0 leaves both the category and the pool unchanged.
		Hold("2_accuracy/minus", 0.5f);
		Assert.Equal(0, GraczRozwoj.obrazenia_pkt);
		Assert.Equal(3, GraczRozwoj.pozostale_pkt);
		Assert.Equal("pusty", Sound("2_accuracy/bar_ps_accuracy"));
	}

	[Fact]
	public void BonusMarksAt30_60_90()
	{
		// The marks stand 30 pixels apart, matching thresholds 30, 60 and 90 at one pixel per
		// point. A mark already reached shows bonusMorda and the others show bonusPytanie.
		OpenStats(("lvl", 50), ("pozostale_pkt", 40), ("zycie_pkt", 58));
		string[] marks = { "1_live/bonus_ico_1", "1_live/bonus_ico_2", "1_live/bonus_ico_3" };
		Assert.Equal(new[] { 304f, 334f, 364f }, marks.Select(m => Find(m).guiTexture.pixelInset.x));
		Hold("1_live/plus", 0.5f);
		Assert.InRange(GraczRozwoj.zycie_pkt, 60, 89);
		Assert.Equal(new[] { "bonusMorda", "bonusMorda", "bonusPytanie" }, marks.Select(m => Find(m).guiTexture.texture.name));
		Hold("1_live/minus", 1f);
		Assert.InRange(GraczRozwoj.zycie_pkt, 30, 59);
		Assert.Equal(new[] { "bonusMorda", "bonusPytanie", "bonusPytanie" }, marks.Select(m => Find(m).guiTexture.texture.name));
	}

	[Fact]
	public void ResetProgress()
	{
		// Progress, spent points and a quest state are saved so the reset has something to undo.
		PlayerPrefs.SetInt("lvl", 5);
		PlayerPrefs.SetInt("pozostale_pkt", 7);
		PlayerPrefs.SetInt("bomby_pkt", 30);
		PlayerPrefs.SetInt("q1", 4);
		Load("Rozwoj");
		Host.Wait(1f);
		GameObject before = Find("GraczRozwoj");
		Assert.True(Host.Click("reset_btn"));
		Host.Wait(1f);
		// The old GraczRozwoj object is gone because reset reloads Rozwoj. The prefs come back as
		// level 1, an empty pool, 20 bomb points and quest 1 at state 1.
		Assert.False(before);
		Assert.Equal("Rozwoj", Application.loadedLevelName);
		Assert.Equal(new[] { 1, 0, 20, 1 }, new[] { "lvl", "pozostale_pkt", "bomby_pkt", "q1" }.Select(k => PlayerPrefs.GetInt(k)));
		Assert.Equal(1, Gracz1Stat.lvl);
		string screen = Host.ScreenText();
		Assert.Contains("1 level", screen);
		Assert.Contains("0/50", screen);
	}

	/// <summary>
	/// Gives the numbers 1 to 50 of quests whose pref equals 1, taken here as the active ones.
	/// </summary>
	static int[] ActiveQuests() { return Enumerable.Range(1, 50).Where(i => PlayerPrefs.GetInt("q" + i) == 1).ToArray(); }

	[Fact]
	public void MenuQuests()
	{
		// Quest 1 saved at state 2 moves to 3 on load, and quests 2 to 4 then count as active. The
		// quest list names, the progress "1/50", the task text and "+6" appear once the first
		// entry is hovered.
		PlayerPrefs.SetInt("q1", 2);
		PlayerPrefs.SetInt("q4_liczba", 25);
		Load("Rozwoj");
		Host.Wait(1f);
		Assert.Equal(3, PlayerPrefs.GetInt("q1"));
		Assert.Equal(new[] { 2, 3, 4 }, ActiveQuests());
		Assert.Equal("Baby", Find("questy/q_miejsce4_nazwa").guiText.text);
		Assert.Equal(14f, Find("questy/q_miejsce3_bg").guiTexture.pixelInset.height);
		Assert.True(Host.Point("q_miejsce1_nazwa"));
		Host.Frame();
		string screen = Host.ScreenText();
		foreach (string s in new[] { "Begginer", "Nitro", "Kindergarden", "1/50", "Throw 10 bombs (use Left mouse button)", "+6" })
			Assert.Contains(s, screen);
	}

	/// <summary>
	/// Opening credits locks its button's hover and moves the background camera. Closing it returns
	/// pozStat to 0. Opening stats while help is open turns the help position off.
	/// </summary>
	[Fact]
	public void MenuWindows()
	{
		Load("Rozwoj");
		Host.Wait(1f);
		cam_lookAtCamTlo cam = Find("kameraTlo").GetComponent<cam_lookAtCamTlo>();

		Assert.True(Host.Click("credits_btn"));
		Host.Wait(1f);
		Assert.True(Find("credits_btn").GetComponent<hover>().zablokowane);
		Assert.True(cam.GetComponent<pozycjaCredits>().enabled);
		Assert.True(cam.pozStat > 0f);
		Assert.Contains("Credits", Host.ScreenText());
		Host.Wait(1f);
		Assert.True(Host.Click("zamknij_credits"));
		Host.Wait(2f);
		Assert.DoesNotContain("Credits", Host.ScreenText());
		Assert.Equal(0f, cam.pozStat, 0);

		Assert.True(Host.Click("help_btn"));
		Host.Wait(2f);
		Assert.Contains("P or Escape pauses the game", Host.ScreenText());
		Assert.True(cam.GetComponent<pozycjaHelp>().enabled);
		Assert.True(Host.Click("stats_btn"));
		Host.Wait(2f);
		string screen = Host.ScreenText();
		Assert.DoesNotContain("P or Escape pauses the game", screen);
		Assert.Contains("Add points", screen);
		Assert.True(cam.GetComponent<pozycjaStatow>().enabled);
		Assert.False(cam.GetComponent<pozycjaHelp>().enabled);

		Assert.True(Host.Point("logo"));
		Host.Frame();
		// Hovering the logo swaps its texture to logo2. The link records exactly one opened
		// address.
		Assert.Equal("logo2", Find("logo").guiTexture.texture.name);
		Assert.True(Host.Click("link_www"));
		Assert.Equal(new[] { "http://www.studio.example" }, Application.openedURLs);
	}

	[Fact]
	public void PlayLoadsComicOrGame()
	{
		// 30 points in zrecznosc and 60 in shotgun are later expected to give a double jump and a
		// component of 20.
		PlayerPrefs.SetInt("zrecznosc_pkt", 30);
		PlayerPrefs.SetInt("shotgun_pkt", 60);
		Load("Splash");
		// At 11 s the splash is still up, with the second board half faded and the music player
		// off. By 12 s Rozwoj has loaded and the same music player is on.
		Host.Wait(11f);
		Assert.Equal("Splash", Application.loadedLevelName);
		Assert.Equal(0.5f, Find("plansze/plansza2").guiTexture.color.a, 1);
		musicPlayer music = GameObject.FindGameObjectsWithTag("_music").Single().GetComponent<musicPlayer>();
		Assert.False(music.enabled);
		Host.Wait(1f);
		Assert.Equal("Rozwoj", Application.loadedLevelName);
		Assert.True(music.enabled);
		Host.Wait(3f);
		Assert.False(Find("plansze"));
		Host.Tap(KeyCode.Space);
		Host.Wait(1f);
		Hold("1_bomb/minus", 0.5f);
		// With pokazujHistorie unset, Play leads to the comic. The lowered bomb points are saved
		// to prefs, and the one music object survives the load and keeps playing.
		Assert.True(Host.Click("play_btn"));
		Host.Wait(2f);
		Assert.Equal("Komiks", Application.loadedLevelName);
		Assert.Equal(GraczRozwoj.bomby_pkt, PlayerPrefs.GetInt("bomby_pkt"));
		Assert.True(GraczRozwoj.bomby_pkt < 20);
		Assert.True(Gracz1Stat.jumpDouble);
		Assert.Equal(20, Gracz1Stat.shotgun_iloscStrzalowMaxSkladowa);
		Assert.False(Find("fadeToGame"));
		Assert.Same(music, GameObject.FindGameObjectsWithTag("_music").Single().GetComponent<musicPlayer>());
		Assert.True(music.audioS1.isPlaying || music.audioS2.isPlaying);

		// With the comic marked as seen, Return in the menu goes straight to Game, again with the
		// same playing music object.
		PlayerPrefs.SetInt("pokazujHistorie", 4);
		Load("Rozwoj");
		Host.Wait(1f);
		Host.Tap(KeyCode.Return);
		Host.Wait(2f);
		Assert.Equal("Game", Application.loadedLevelName);
		Assert.Same(music, GameObject.FindGameObjectsWithTag("_music").Single().GetComponent<musicPlayer>());
		Assert.True(music.audioS1.isPlaying || music.audioS2.isPlaying);
	}
}
