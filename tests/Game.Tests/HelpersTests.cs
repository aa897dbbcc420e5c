/*
 * Checks the menu-side helpers that sit outside normal play. The site lock checks the page address
 * on the web player and freezes time off the allowed site. The level giver sets the level and its
 * derived points. The stats text shows the level. A freezing object unfreezes only on a key pair.
 * A continuous XP source raises the level in play. A prefs wiper clears saved data.
 */
using UnityEngine;
using Xunit;

public class HelpersTests : GameTest
{
	/// <summary>
	/// Makes an object with an empty GUIText at the given height, so helper components added to it
	/// have text to show and to be clicked.
	/// </summary>
	static GameObject Text(string name, float y)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(0.3f, y, 3f);
		go.AddComponent<GUIText>();
		return go;
	}

	/// <summary>
	/// Makes the engine report the web player and the given page address, then loads the menu,
	/// where the site check runs.
	/// </summary>
	static void OpenAt(string url)
	{
		Application.platform = RuntimePlatform.WindowsWebPlayer;
		Application.absoluteURL = url;
		Load("Rozwoj");
		Host.Wait(0.5f);
	}

	[Fact]
	public void SiteLock()
	{
		OpenAt("http://www.games-portal.example/hexarena/index.html");
		Assert.Equal(1f, Time.timeScale);
		Assert.DoesNotContain("Game is locked", Host.ScreenText());

		// On any other site time stays frozen with the lock message, and neither Return nor 20 s
		// of waiting unfreezes it.
		OpenAt("http://copycat.example/games/hexarena.html");
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("Game is locked at this site", Host.ScreenText());
		Host.Tap(KeyCode.Return);
		Host.Wait(20f);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void MakersHelpers()
	{
		Load("Rozwoj");
		Host.Wait(1f);
		dajLvl daj = Text("dajLvl", 0.2f).AddComponent<dajLvl>();
		daj.lvl = 20;
		daj.guiText.text = "lvl 20";
		Host.Frame();
		Assert.True(Host.Click("dajLvl"));
		Host.Wait(0.5f);
		Assert.Contains("20 level", Host.ScreenText());
		Assert.Equal(20, PlayerPrefs.GetInt("lvl"));
		Assert.Equal(40, PlayerPrefs.GetInt("zycie_pkt"));

		Text("gui_stat", 0.9f).AddComponent<gui_stat>();
		Host.Frame();
		Assert.Contains("lvl: \t\t\t\t\t\t\t20 / ", Host.ScreenText());

		// Adding the component freezes time straight away. P alone keeps it frozen, and P together
		// with A restores timeScale 1 and clears zablokowane.
		__TEST frozen = new GameObject("__TEST").AddComponent<__TEST>();
		Assert.Equal(0f, Time.timeScale);
		Host.SetKey(KeyCode.P, true);
		Host.Wait(0.5f);
		Assert.Equal(0f, Time.timeScale);
		Host.SetKey(KeyCode.A, true);
		Host.Frame();
		Assert.Equal(1f, Time.timeScale);
		Assert.False(frozen.zablokowane);
		Host.SetKey(KeyCode.P, false);
		Host.SetKey(KeyCode.A, false);

		StartGame(20);
		int points = GraczRozwoj.pozostale_pkt;
		dostawajDoswiadczenie dd = new GameObject("dostawajDoswiadczenie").AddComponent<dostawajDoswiadczenie>();
		dd.skryptXp = (xpBar)Object.FindObjectOfType(typeof(xpBar));
		Host.Wait(1.1f);
		Assert.True(Gracz1Stat.lvl >= 22);
		Assert.Equal(Gracz1Stat.lvl, PlayerPrefs.GetInt("lvl"));
		// Each level gained adds 6 points to the pool. For example, going from 20 to 22 adds 12.
		Assert.Equal(points + 6 * (Gracz1Stat.lvl - 20), GraczRozwoj.pozostale_pkt);

		// Adding the component is enough for the saved level to be gone.
		new GameObject("delatePlayerPreff").AddComponent<delatePlayerPreff>();
		Assert.False(PlayerPrefs.HasKey("lvl"));
	}
}
