using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a fresh world with its own PlayerPrefs file and the game's registered scenes.
public abstract class GameTest : IDisposable
{
	/// <summary>
	/// A unique prefs file per test keeps saved progress from leaking between tests. The assembly
	/// attribute runs tests one at a time because Host is shared static state.
	/// </summary>
	readonly string prefs = Path.Combine(Path.GetTempPath(), "hexarena-test-" + Guid.NewGuid().ToString("N") + ".prefs");

	protected GameTest()
	{
		Host.Reset(prefs);
		Scenes.RegisterAll();
	}

	protected static void Load(string scene)
	{
		Application.LoadLevel(scene);
		Host.Frame();
	}

	// As the program starts: the first scene's splash loads "Rozwoj" and fades out over it.
	protected static void Menu()
	{
		// Frames run until the splash's plansze object is gone.
		Load("Splash");
		while (GameObject.Find("plansze")) Host.Frame();
	}

	// From the menu through Play into the arena, as a player at that level who has seen the comic.
	protected static void StartGame(int lvl)
	{
		PlayerPrefs.SetInt("lvl", lvl);
		// 4 makes Play go straight to the game instead of the comic.
		PlayerPrefs.SetInt("pokazujHistorie", 4);
		Menu();
		// Return starts the game, as the Play button does.
		Host.Tap(KeyCode.Return);
		Host.Wait(2f);
	}

	protected static GameObject Player { get { return GameObject.FindWithTag("Player"); } }

	protected static void Die()
	{
		Player.GetComponent<healthBarPijaki>().odejmijZycie(1000);
		Host.Wait(2f);
	}

	// Puts the mouse over a point of the world, as seen by the main camera.
	protected static void Aim(Vector3 world)
	{
		Vector3 s = Camera.main.WorldToScreenPoint(world);
		Host.SetMouse(s.x, s.y);
		Host.Frame();
	}

	public void Dispose()
	{
		// Host is reset before its prefs file is deleted.
		Host.Reset(null);
		if (File.Exists(prefs)) File.Delete(prefs);
	}
}
