/*
 * Plays the story comic scene through the host. Clicking skip loads Game at once. Left alone, the
 * comic shows its second of four panels after 5 s. The "don't show story" controls store 4 or 0 in
 * pokazujHistorie. The comic reaches its last panel and, some seconds later, loads Game and
 * removes the komiks object.
 */
using UnityEngine;
using Xunit;

public class ComicTests : GameTest
{
	/// <summary>
	/// Reads a panel's alpha through its path under the komiks object; 0 means the panel has faded
	/// out.
	/// </summary>
	static float Alpha(string panel) { return GameObject.Find("komiks/" + panel).guiTexture.color.a; }

	[Fact]
	public void StoryComic()
	{
		Load("Komiks");
		Host.Wait(1f);
		Assert.True(Host.Click("skip"));
		Assert.Equal("Game", Application.loadedLevelName);

		Load("Komiks");
		Host.Wait(5f);
		string screen = Host.ScreenText();
		Assert.Contains("Komiks 2/4", screen);
		Assert.DoesNotContain("Komiks 3/4", screen);
		Assert.Equal(0f, Alpha("plansza1"), 2);
		Assert.Equal(1f, Alpha("plansza4"), 2);

		// The three clicks toggle the pref: this control sets 4 and swaps its texture to
		// historia_off, the label sets it back to 0, and the pause control sets 4 again.
		Assert.True(Host.Click("niePokazujHistorii"));
		Assert.Equal(4, PlayerPrefs.GetInt("pokazujHistorie"));
		Assert.Equal("historia_off", GameObject.Find("niePokazujHistorii").guiTexture.texture.name);
		Assert.True(Host.Click("niePokazujHistorii_napis"));
		Assert.Equal(0, PlayerPrefs.GetInt("pokazujHistorie"));
		Assert.True(Host.Click("pauzaIntro"));
		Assert.Equal(4, PlayerPrefs.GetInt("pokazujHistorie"));

		Host.Wait(9f);
		Assert.Contains("Komiks 4/4", Host.ScreenText());
		Assert.Equal("Komiks", Application.loadedLevelName);
		Host.Wait(5f);
		Assert.Equal("Game", Application.loadedLevelName);
		Assert.False(GameObject.Find("komiks"));
	}
}
