/*
 * Checks quest counting, rewards, slot rotation and the tutorial by driving games with key taps,
 * bomb throws and deaths. It reads _questStat counters, progress bar heights, screen text and
 * PlayerPrefs. Tests set the q<n> prefs before StartGame or Load, so the scene starts from them.
 * The shown values step up to 4, and quests at 4 are passed over when aktywnyQuest1..3 are chosen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class QuestTests : GameTest
{
	/// <summary>
	/// Taps each key with a 0.1 second gap, then waits 0.6 seconds so the counts and bars can
	/// update before anything is checked.
	/// </summary>
	static void Keys(params KeyCode[] keys)
	{
		foreach (KeyCode k in keys)
		{
			Host.Tap(k);
			Host.Wait(0.1f);
		}
		Host.Wait(0.6f);
	}

	/// <summary>
	/// Aims at screen point (600, 300) and clicks the left button. The 2.5 second wait is long
	/// enough in these tests for the bomb to land and count.
	/// </summary>
	static void ThrowBomb()
	{
		Host.SetMouse(600, 300);
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(2.5f);
	}

	/// <summary>
	/// Progress is read as the pixel height of a slot's background. In QuestsInGame, four inputs on
	/// quest 1 give 24 and completion gives 30; on the second slot, one bomb gives 3 and two give
	/// 6.
	/// </summary>
	static float Bar(int slot) { return GameObject.Find("q_miejsce" + slot + "bg").guiTexture.pixelInset.height; }

	static string Text(string name) { return GameObject.Find(name).guiText.text; }

	/// <summary>
	/// Only the first line of the hint text is compared.
	/// </summary>
	static string Hint() { return Text("hint").Split('\n')[0]; }

	[Fact]
	public void QuestsInGame()
	{
		StartGame(2);
		string screen = Host.ScreenText();
		Assert.Contains("Baby\n", screen);
		Assert.Contains("Begginer\n", screen);
		Assert.Contains("Nitro\n", screen);
		Assert.Equal(new[] { 1, 2, 3 }, new[] { _questStat.aktywnyQuest1, _questStat.aktywnyQuest2, _questStat.aktywnyQuest3 });

		// W, A, S and D raise q1_liczba to 4. Space then completes quest 1: q1 becomes 2 and
		// pozostale_pkt becomes 4, and both are written to PlayerPrefs at once.
		Keys(KeyCode.W, KeyCode.A, KeyCode.S, KeyCode.D);
		Assert.Equal(4, _questStat.q1_liczba);
		Assert.Equal(24f, Bar(1));
		Keys(KeyCode.Space);
		Assert.Equal(2, _questStat.q1);
		Assert.Equal(4, GraczRozwoj.pozostale_pkt);
		Assert.Equal(2, PlayerPrefs.GetInt("q1"));
		Assert.Equal(4, PlayerPrefs.GetInt("pozostale_pkt"));
		Assert.Equal(30f, Bar(1));
		// A completed slot is faded to alpha 0.1.
		Assert.Equal(0.1f, GameObject.Find("q_miejsce1").guiTexture.color.a, 3);
		Assert.Contains("4 skillpoints left", Host.ScreenText());

		ThrowBomb();
		ThrowBomb();
		Assert.Equal(2, _questStat.q2_liczba);
		Assert.Equal(6f, Bar(2));
		// Two bombs leave quest 2 unfinished: q2 stays 1 and no skillpoints are added.
		Assert.Equal(1, _questStat.q2);
		Assert.Equal(4, GraczRozwoj.pozostale_pkt);
		Assert.Empty(Host.Errors);

		Die();
		// Opening quests after death loads Rozwoj. There the finished quest shows in slot 4, q1
		// moves to 3, q4 starts at 1, and the active ids shift from 1, 2, 3 to 2, 3, 4.
		Assert.True(Host.Click("GUI_quest"));
		Host.Wait(0.5f);
		Assert.Equal("Rozwoj", Application.loadedLevelName);
		Assert.Equal("Baby", Text("q_miejsce4_nazwa"));
		Assert.Equal(new[] { 2, 3, 4 }, new[] { _questStat.aktywnyQuest1, _questStat.aktywnyQuest2, _questStat.aktywnyQuest3 });
		Assert.Equal(3, PlayerPrefs.GetInt("q1"));
		Assert.Equal(1, PlayerPrefs.GetInt("q4"));
		screen = Host.ScreenText();
		Assert.Contains("Kindergarden", screen);
		Assert.Contains("1/50", screen);

		// Back in the game the third slot holds the newly active quest, and Baby is gone from the
		// screen.
		Host.Tap(KeyCode.Return);
		Host.Wait(2f);
		Assert.Equal("Game", Application.loadedLevelName);
		Assert.Equal("Kindergarden", Text("q_miejsce3_nazwa"));
		Assert.DoesNotContain("Baby", Host.ScreenText());
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void Tutorial()
	{
		// StartGame(1) here begins with tutorialNowy set and the intro hint. After 14 seconds the
		// step 0 hint shows and the TIME readout is still hidden.
		StartGame(1);
		Assert.True(Gracz1Stat.tutorialNowy);
		Assert.StartsWith("Hi there!", Hint());
		Host.Wait(14f);
		Assert.StartsWith("0. Press WASD", Hint());
		Assert.DoesNotContain("TIME:", Host.ScreenText());

		// W and A are held together for one second to pass step 0. The later taps advance steps 1
		// and 2 without counting toward q1_liczba.
		Host.SetKey(KeyCode.W, true);
		Host.SetKey(KeyCode.A, true);
		Host.Wait(1f);
		Host.SetKey(KeyCode.W, false);
		Host.SetKey(KeyCode.A, false);
		Host.Wait(0.2f);
		Assert.StartsWith("1. Press SPACEBAR", Hint());
		Keys(KeyCode.Space);
		Assert.StartsWith("2. Use mouse", Hint());
		Keys(KeyCode.Mouse0, KeyCode.Mouse1);
		Assert.StartsWith("3. Press '1'", Hint());
		Assert.Equal(0, _questStat.q1_liczba);

		// end_tut clears tutorialNowy at once. Three seconds later the tutorial object is gone,
		// the hint is empty and the wave timer is running.
		Assert.True(Host.Click("end_tut"));
		Assert.False(Gracz1Stat.tutorialNowy);
		Host.Wait(3f);
		Assert.False(GameObject.Find("tutorial"));
		Assert.Equal("", Text("hint"));
		string screen = Host.ScreenText();
		Assert.Contains("TIME: 0m 3s\nTIME: 0m 3s\nwave #2 in 7s", screen);
		Assert.Empty(Host.Errors);

		// With pokazujTutka set to 4 before the next start, no tutorial or end_tut object appears
		// and a Hint line is shown instead.
		PlayerPrefs.SetInt("pokazujTutka", 4);
		StartGame(1);
		Assert.False(GameObject.Find("tutorial"));
		Assert.False(GameObject.Find("end_tut"));
		Host.Wait(2f);
		screen = Host.ScreenText();
		Assert.Contains("TIME: 0m 3s\nTIME: 0m 3s\nwave #2 in 7s", screen);
		Assert.Contains("Hint: ", screen);
	}

	[Fact]
	public void CountingPerGameAndSavedQuests()
	{
		StartGame(2);
		// Two W taps count once for quest 1. The bomb throw then adds one to quest 1 (now 2) and
		// one to quest 2 (bar 3).
		Keys(KeyCode.W, KeyCode.W);
		Assert.Equal(1, _questStat.q1_liczba);
		ThrowBomb();
		Assert.Equal(2, _questStat.q1_liczba);
		Assert.Equal(1, _questStat.q2_liczba);
		Assert.Equal(3f, Bar(2));

		Die();
		// Death saves q1_liczba but writes no q2_liczba key. After the Return restart, quest 1
		// keeps 2 (bar 12) and quest 2 counts from 0 again.
		Assert.Equal(2, PlayerPrefs.GetInt("q1_liczba"));
		Assert.False(PlayerPrefs.HasKey("q2_liczba"));
		Host.Tap(KeyCode.Return);
		Host.Wait(3f);
		Assert.True(Gracz1Stat.zyje);
		Assert.Equal(2, _questStat.q1_liczba);
		Assert.Equal(12f, Bar(1));
		Assert.Equal(0, _questStat.q2_liczba);
		Assert.Equal(0f, Bar(2));

		// Marking quests 1 to 42 with 4 makes 43 the first active quest, and its count is saved
		// under q43_liczba on death.
		for (int q = 1; q < 43; q++) PlayerPrefs.SetInt("q" + q, 4);
		StartGame(5);
		Assert.Equal(43, _questStat.aktywnyQuest1);
		Die();
		Assert.Equal(5, PlayerPrefs.GetInt("q43_liczba"));
	}

	[Fact]
	public void ThreeActiveQuestSlots()
	{
		// On loading Rozwoj, prefs q1=2, q2=2, q3=1 become 3, 3, 1, and quests 4 and 5 start at 1,
		// giving active ids 3, 4, 5. The two quests that stood at 2 are listed in slots 4 and 5,
		// and slot 6 stays empty.
		PlayerPrefs.SetInt("q1", 2);
		PlayerPrefs.SetInt("q2", 2);
		PlayerPrefs.SetInt("q3", 1);
		Load("Rozwoj");
		Host.Wait(0.5f);
		Assert.Equal(new[] { 3, 4, 5 }, new[] { _questStat.aktywnyQuest1, _questStat.aktywnyQuest2, _questStat.aktywnyQuest3 });
		Assert.Equal(new[] { 3, 3, 1, 1, 1, 0 }, new[] { 1, 2, 3, 4, 5, 6 }.Select(q => PlayerPrefs.GetInt("q" + q)));
		Assert.Equal("Baby", Text("q_miejsce4_nazwa"));
		Assert.Equal("Begginer", Text("q_miejsce5_nazwa"));
		Assert.Equal("", Text("q_miejsce6_nazwa"));
		Assert.Contains("2/50", Host.ScreenText());

		// A second load moves q1 on to 4 and clears slot 4, while the active ids, q6 and the 2/50
		// count stay as they were.
		Load("Rozwoj");
		Host.Wait(0.5f);
		Assert.Equal(new[] { 3, 4, 5 }, new[] { _questStat.aktywnyQuest1, _questStat.aktywnyQuest2, _questStat.aktywnyQuest3 });
		Assert.Equal(4, PlayerPrefs.GetInt("q1"));
		Assert.Equal(0, PlayerPrefs.GetInt("q6"));
		Assert.Equal("", Text("q_miejsce4_nazwa"));
		Assert.Contains("2/50", Host.ScreenText());
	}
}
