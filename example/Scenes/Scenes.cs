using UnityEngine;

// The four scenes of the game, registered with the engine as the host does.
public static class Scenes
{
	public static void RegisterAll()
	{
		Host.RegisterScene("Splash", SplashScene.Build);
		Host.RegisterScene("Rozwoj", RozwojScene.Build);
		Host.RegisterScene("Komiks", KomiksScene.Build);
		Host.RegisterScene("Game", GameScene.Build);
	}
}
