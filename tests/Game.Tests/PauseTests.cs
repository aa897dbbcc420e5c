/*
 * Drives a running game through simulated input and checks pause, the audio buttons, boss music
 * and the after-death menu. It does this by reading scene objects, static game state and
 * PlayerPrefs after each step. Each test begins with StartGame and advances through Host calls,
 * with later checks relying on state left by earlier steps. For example, the musicPlayer found at
 * the start is used again for the boss music check.
 */
using UnityEngine;
using Xunit;

public class PauseTests : GameTest
{
	/// <summary>
	/// Checks both signs of pause together: timeScale must be exactly 0 while paused and 1
	/// otherwise, and the screen shows PAUSE only while paused.
	/// </summary>
	static void Paused(bool paused)
	{
		Assert.Equal(paused ? 0f : 1f, Time.timeScale);
		Assert.Equal(paused, Host.ScreenText().Contains("PAUSE"));
	}

	[Fact]
	public void PauseMusicAndSound()
	{
		StartGame(2);
		musicPlayer muzyka = GameObject.FindWithTag("_music").GetComponent<musicPlayer>();
		Assert.True(muzyka.audioS1.isPlaying);

		Host.Tap(KeyCode.P);
		Paused(true);
		// The clock text is read before and after a 1.5 second wait, and with timeScale at 0 it
		// must not change.
		string zegar = GameObject.Find("GUI_czasGry").guiText.text;
		Host.Wait(1.5f);
		Assert.Equal(zegar, GameObject.Find("GUI_czasGry").guiText.text);
		Host.Tap(KeyCode.P);
		Paused(false);
		Host.Tap(KeyCode.Escape);
		Paused(true);
		Host.Tap(KeyCode.Escape);
		Paused(false);
		Assert.True(Host.Click("GUI_pause"));
		Paused(true);
		Assert.True(Host.Point("pauza_resume"));
		// One frame is stepped after pointing, so the pointer over pauza_resume takes effect
		// before the button's red channel is compared with 1.
		Host.Frame();
		Assert.Equal(1f, GameObject.Find("pauza_resume").guiTexture.color.r, 2);
		Assert.True(Host.Click("pauza_resume"));
		Paused(false);

		Assert.True(Host.Click("GUI_musicS"));
		Assert.True(muzyka.zatrzymane);
		// Both audio sources must be silent, not only the one that was playing.
		Assert.False(muzyka.audioS1.isPlaying || muzyka.audioS2.isPlaying);
		Assert.Equal("music_off", GameObject.Find("GUI_musicS").guiTexture.texture.name);
		Assert.True(Host.Click("GUI_musicS"));
		Assert.False(muzyka.zatrzymane);
		Assert.True(muzyka.audioS1.isPlaying);
		Assert.True(Host.Click("GUI_mute"));
		Assert.Equal(0f, AudioListener.volume);
		Assert.True(muzyka.zatrzymaneSFX);
		Assert.True(Host.Click("GUI_mute"));
		Assert.Equal(1f, AudioListener.volume);

		// Setting poziom to 71 leads to bos being 1 within the 5 second wait, with muzykaBos
		// playing at glosnosc.
		GameObject.FindWithTag("_teren").GetComponent<teren2>().poziom = 71;
		Host.Wait(5f);
		Assert.Equal(1, Gracz1Stat.bos);
		// grajPierwszy picks the source that should carry the boss clip: audioS2 when true,
		// audioS1 otherwise.
		AudioSource gra = muzyka.grajPierwszy ? muzyka.audioS2 : muzyka.audioS1;
		Assert.Equal("muzykaBos", gra.clip.name);
		Assert.True(gra.isPlaying);
		Assert.Equal(muzyka.glosnosc, gra.volume, 2);
		Assert.Empty(Host.Errors);

		// W is tapped before pausing so q1_liczba has progress. The value read here must equal the
		// saved pref after pauza_main loads Rozwoj, and timeScale must be back at 1 there.
		Host.Tap(KeyCode.W);
		Host.Tap(KeyCode.Escape);
		int postep = _questStat.q1_liczba;
		Assert.True(postep > 0);
		Assert.True(Host.Click("pauza_main"));
		Assert.Equal("Rozwoj", Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(postep, PlayerPrefs.GetInt("q1_liczba"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void AfterDeath()
	{
		StartGame(2);
		// Space and Return tapped while alive must not act as menu keys: the scene stays Game and
		// neither again_btn nor GUI_upgrade exists.
		Host.Tap(KeyCode.Space);
		Host.Tap(KeyCode.Return);
		Host.Wait(1.5f);
		Assert.Equal("Game", Application.loadedLevelName);
		Assert.True(Gracz1Stat.zyje);
		Assert.False(GameObject.Find("again_btn"));
		Assert.False(GameObject.Find("GUI_upgrade"));

		Die();
		Assert.Contains("upgrade (space)     quests     again (return)", Host.ScreenText());
		// Return restarts the game: the player is alive again and killed is reset to 0.
		Host.Tap(KeyCode.Return);
		Host.Wait(3f);
		Assert.Equal("Game", Application.loadedLevelName);
		Assert.True(Gracz1Stat.zyje);
		Assert.Equal(0, GraczStats.killed);
		Assert.False(GameObject.Find("again_btn"));

		Die();
		// After the second death, Space loads Rozwoj.
		Host.Tap(KeyCode.Space);
		Host.Wait(0.5f);
		Assert.Equal("Rozwoj", Application.loadedLevelName);
		Assert.Empty(Host.Errors);
	}
}
