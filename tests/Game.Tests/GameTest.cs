using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a fresh world with its own PlayerPrefs file and the game's registered scenes.
public abstract class GameTest : IDisposable
{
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

	public void Dispose()
	{
		Host.Reset(null);
		if (File.Exists(prefs)) File.Delete(prefs);
	}
}
