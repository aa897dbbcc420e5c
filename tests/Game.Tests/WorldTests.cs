/*
 * Checks movement, the camera, the layered hex terrain, tile life, falling, waves and the boss by
 * stepping the game frame by frame and reading scene objects and static stats. Layers come from
 * spawn1.listaPoziomow with the top layer first, and every child of a layer except one named
 * odciecie counts as a tile. Run steps frames and records each newly seen mob in the instance
 * fields narodziny and odKafla, which Waves checks afterward. xUnit builds a new instance for each
 * test, so those fields start empty every time.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldTests : GameTest
{
	/// <summary>
	/// Returns null when no such object exists, since FindObjectOfType returns null and the cast
	/// passes it through.
	/// </summary>
	static T One<T>() where T : Object { return (T)Object.FindObjectOfType(typeof(T)); }
	static List<GameObject> Layers { get { return One<spawn1>().listaPoziomow; } }
	/// <summary>
	/// Skipping odciecie means the tile count is childCount - 1 while that child is present.
	/// </summary>
	static Transform[] Tiles(GameObject layer) { return layer.transform.Cast<Transform>().Where(t => t.name != "odciecie").ToArray(); }
	/// <summary>
	/// Searches the top layer only, by horizontal distance.
	/// </summary>
	static Transform TileNear(Vector3 p) { return Tiles(Layers[0]).OrderBy(t => Flat(t.position - p).sqrMagnitude).First(); }
	static Vector3 Flat(Vector3 v) { return new Vector3(v.x, 0f, v.z); }


	static float Hold(KeyCode key, float seconds)
	{
		float x = Player.transform.position.x, z = Player.transform.position.z;
		Host.SetKey(key, true);
		Host.Wait(seconds);
		Host.SetKey(key, false);
		// Adds the x and z changes into one signed number: in PlayerAndCamera, W gives about +3.3
		// and D about -3.3.
		return Player.transform.position.x - x + Player.transform.position.z - z;
	}

	static float Peak(float seconds, System.Func<float> value)
	{
		float max = value();
		// Runs seconds / FrameTime frames, for example 75 frames for 1.5 seconds at a 0.02 frame
		// time, and keeps the largest sampled value.
		for (int i = 0; i < seconds / Host.FrameTime; i++) { Host.Frame(); max = Mathf.Max(max, value()); }
		return max;
	}

	[Fact]
	public void PlayerAndCamera()
	{
		// These saved points lead to szybkosc 3.39, a double jump and 156 max life.
		PlayerPrefs.SetInt("zrecznosc_pkt", 30);
		PlayerPrefs.SetInt("zycie_pkt", 10);
		StartGame(10);
		Host.Wait(2f);
		Assert.Equal(3.39f, Gracz1Stat.szybkosc, 3);
		Assert.True(Gracz1Stat.jumpDouble);
		Assert.Contains("156/156", Host.ScreenText());

		Transform p = Player.transform, cam = Camera.main.transform;
		Assert.InRange(Hold(KeyCode.W, 1f), 3.2f, 3.4f);
		Assert.InRange(Hold(KeyCode.D, 1f), -3.4f, -3.2f);
		Host.Frame();
		// After one frame the camera sits 3.3 behind the player on x and level with it on z.
		Assert.Equal(p.position.x - 3.3f, cam.position.x, 3);
		Assert.Equal(p.position.z, cam.position.z, 3);

		float ground = p.position.y;
		// LeftControl is tapped 0.44 seconds into the jump. The peak must be 2.7 to 3.1 above
		// ground, and the player must be back on ground within 1.5 seconds.
		Host.Tap(KeyCode.Space);
		Host.Wait(0.44f);
		Host.Tap(KeyCode.LeftControl);
		Assert.InRange(Peak(1.5f, () => p.position.y) - ground, 2.7f, 3.1f);
		Assert.Equal(ground, p.position.y, 2);

		Vector3 cel = TileNear(p.position + new Vector3(2f, 0f, 3f)).position;
		Aim(cel);
		Host.Tap(KeyCode.Alpha2);
		Host.Wait(1f);
		// Angles are compared on the flat plane, and glowa and Weapon_ShotGun must both face the
		// aimed tile within 5 degrees.
		Vector3 doCelu = Flat(cel - p.position);
		Assert.InRange(Vector3.Angle(Flat(GameObject.Find("glowa").transform.forward), doCelu), 0f, 5f);
		Assert.InRange(Vector3.Angle(Flat(GameObject.Find("Weapon_ShotGun").transform.forward), doCelu), 0f, 5f);

		Host.Tap(KeyCode.Alpha1);
		Host.Tap(KeyCode.Mouse0);
		// A bomb throw moves the camera's local y by 0.01 to 0.2 at its peak, and the camera must
		// be back at zero 1.5 seconds later.
		Assert.InRange(Peak(1.5f, () => Mathf.Abs(cam.localPosition.y)), 0.01f, 0.2f);
		Assert.Equal(Vector3.zero, cam.localPosition);

		Vector3 przed = p.position;
		// A mob from enemyGrupa_odpychacz1 placed 1.5 to the +x side moves the player 0.5 to 5
		// toward -x within 0.6 seconds and costs 10 life, from 156 to 146.
		Object.Instantiate(One<spawn1>().enemyGrupa_odpychacz1[0], przed + new Vector3(1.5f, 0.5f, 0f), Quaternion.identity);
		Host.Wait(0.6f);
		Assert.InRange(przed.x - p.position.x, 0.5f, 5f);
		Assert.Contains("146/156", Host.ScreenText());
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void HexTerrain()
	{
		StartGame(1);
		Host.Wait(4.5f);
		Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Layers.Select(l => l.name));
		Assert.Equal(7, GraczStats.hexLayer);
		for (int i = 0; i < 6; i++)
		{
			// Layer i sits at -0.7874 × (i + 2), for example -1.5748 for the top layer and -5.5118
			// for the sixth.
			Assert.Equal(-0.7874f * (i + 2), Layers[i].transform.position.y, 3);
			Assert.InRange(Tiles(Layers[i]).Length, 100, 144);
		}
		Assert.Contains("\n1#   88%\n", Host.ScreenText());

		Transform p = Player.transform, tile = TileNear(p.position + new Vector3(3f, 0f, 0f));
		zycieTilesa zycie = tile.GetComponent<zycieTilesa>();
		Aim(tile.position);
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(1f);
		Assert.InRange(zycie.zycie, 0.1f, zycie.zycie_max - 5f);
		Host.Wait(2f);
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(3f);
		// The second bomb destroys the tile. killedHex counts it, and the child count stays one
		// above the tile count because odciecie remains.
		Assert.False(tile);
		Assert.InRange(GraczStats.killedHex, 1, 10);
		Assert.Equal(Tiles(Layers[0]).Length, Layers[0].transform.childCount - 1);
		Assert.Contains("\n1#   88%\n", Host.ScreenText());

		// S is held, with Space pressed every 25th frame, until the player is 2 past the lowest
		// tile x or 400 frames pass. The loop below then waits up to 200 frames for life to drop.
		float brzeg = Layers.SelectMany(Tiles).Min(t => t.position.x) - 2f;
		Host.SetKey(KeyCode.S, true);
		for (int i = 0; i < 400 && p.position.x > brzeg; i++) { Host.SetKey(KeyCode.Space, i % 25 == 0); Host.Frame(); }
		Host.SetKey(KeyCode.S, false);
		Host.SetKey(KeyCode.Space, false);
		for (int i = 0; i < 200 && Gracz1Stat.zycie == Gracz1Stat.zycie_maxIlosc; i++) Host.Frame();
		// Leaving the edge costs 25 life (100 to 75), and a second later the player is back on a
		// top-layer tile at that layer's height.
		Assert.Equal(75f, Gracz1Stat.zycie);
		Host.Wait(1f);
		Transform pod = TileNear(p.position);
		Assert.InRange(Flat(pod.position - p.position).magnitude, 0f, 1f);
		Assert.Equal(Layers[0].transform.position.y, p.position.y, 1);
		Assert.Contains("75/100", Host.ScreenText());

		GameObject piaty = Layers[4];
		// Running ZniszczPoziomy(4) directly removes the four layers above, so the old fifth layer
		// becomes Layers[0].
		One<teren2>().StartCoroutine(One<teren2>().ZniszczPoziomy(4));
		Host.Wait(1.5f);
		Assert.Same(piaty, Layers[0]);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void EmptyLayerRemoval()
	{
		StartGame(1);
		Host.Wait(4.5f);
		teren2 teren = One<teren2>();
		GameObject top = Layers[0];
		float dno = Layers[5].transform.position.y;
		Transform[] tiles = Tiles(top);
		// Only two tiles are left on the top layer, so it stays. Over 40 calls, WylosujHexa
		// returns just two distinct results.
		foreach (Transform t in tiles.Skip(2)) Object.Destroy(t.gameObject);
		Host.Wait(2.5f);
		Assert.Same(top, Layers[0]);
		spawnPoziomu sp = top.GetComponent<spawnPoziomu>();
		Assert.Equal(2, Enumerable.Range(0, 40).Select(i => sp.WylosujHexa("go")).Distinct().Count());

		// poziom 15 names the next added layer. Destroying the last tile removes the top layer,
		// shifts the list and adds 15 one step of 0.7874 below the old bottom, with hexLayer
		// becoming 16.
		teren.poziom = 15;
		Color mgla = RenderSettings.fogColor;
		Object.Destroy(tiles[1].gameObject);
		Host.Wait(4f);
		Assert.False(top);
		Assert.Equal(new[] { "2", "3", "4", "5", "6", "15" }, Layers.Select(l => l.name));
		Assert.Equal(dno - 0.7874f, Layers[5].transform.position.y, 3);
		Assert.Equal(16, GraczStats.hexLayer);
		Assert.Contains("\n2#   92%\n", Host.ScreenText());
		// The layer change also raises the fog's red, sets aktualneTlo to 2, activates tlo2 and
		// moves plane_fog 3 below the new bottom with tlo2's particle material.
		Assert.True(RenderSettings.fogColor.r > mgla.r);
		Assert.Equal(2, teren.aktualneTlo);
		GameObject tlo2 = sp.tlo2;
		Assert.True(tlo2.activeSelf);
		GameObject fog = GameObject.FindWithTag("plane_fog");
		Assert.Same(tlo2.GetComponent<ParticleSystem>().renderer.material, fog.GetComponent<MeshRenderer>().material);
		Assert.Equal(dno - 0.7874f - 3f, fog.transform.position.y, 3);
		Assert.Empty(Host.Errors);
	}

	static void Hit(zycieTilesa tile, float ile)
	{
		// Starts the coroutine and steps one frame so its effect is visible before the next check.
		tile.StartCoroutine(tile.odejmijZycie(ile, "bomba"));
		Host.Frame();
	}

	[Fact]
	public void TileLifeAtZero()
	{
		PlayerPrefs.SetInt("obrazenia_pkt", 25);
		StartGame(1);
		Host.Wait(4.5f);
		// With obrazenia_pkt 25, zycie_max starts at 21.5 on the top layer and grows by 1.5 per
		// layer down.
		Assert.Equal(new[] { 21.5f, 23f, 24.5f, 26f, 27.5f, 29f }, Layers.Select(l => Tiles(l)[0].GetComponent<zycieTilesa>().zycie_max));

		zycieTilesa tile = TileNear(Player.transform.position + new Vector3(6f, 0f, 0f)).GetComponent<zycieTilesa>();
		int ile = Layers[0].transform.childCount;
		// A negative hit leaves life at 21.5. The next values fit a 1.25 scale: 10 takes 12.5
		// (21.5 to 9), and 7.2 takes exactly 9 to 0. That last hit destroys the tile, counts it in
		// killedHex and removes one child.
		Hit(tile, -5f);
		Assert.Equal(21.5f, tile.zycie);
		Hit(tile, 10f);
		Assert.Equal(9f, tile.zycie);
		Assert.True(tile);
		Hit(tile, 7.2f);
		Assert.Equal(0f, tile.zycie);
		Assert.False(tile);
		Assert.Equal(1, GraczStats.killedHex);
		Assert.Equal(ile - 1, Layers[0].transform.childCount);
	}

	static void FallIntoVoid()
	{
		float zycie = Gracz1Stat.zycie;
		// Moves the player far below the terrain, waits up to 150 frames for life to change, then
		// one more second.
		Player.transform.position = new Vector3(-12.2f, -40f, 0.6f);
		for (int i = 0; i < 150 && Gracz1Stat.zycie == zycie; i++) Host.Frame();
		Host.Wait(1f);
	}

	[Fact]
	public void FallPenalty()
	{
		StartGame(1);
		Host.Wait(4.5f);
		Transform p = Player.transform;
		// From 40 life a fall costs 25, leaving 15, and the player respawns on a top-layer tile
		// with the res sound. From 15, the next fall ends at 0 with zyje false.
		Gracz1Stat.zycie = 40f;
		FallIntoVoid();
		Assert.Equal(15f, Gracz1Stat.zycie);
		Assert.True(Gracz1Stat.zyje);
		Assert.Equal("res", p.audio.lastOneShot.name);
		Assert.InRange(Flat(TileNear(p.position).position - p.position).magnitude, 0f, 1f);
		Assert.Equal(Layers[0].transform.position.y, p.position.y, 1);
		FallIntoVoid();
		Assert.Equal(0f, Gracz1Stat.zycie);
		Assert.False(Gracz1Stat.zyje);
		Assert.Empty(Host.Errors);
	}

	/// <summary>
	/// narodziny holds each mob's position on the first frame it is seen. odKafla holds that
	/// position's distance from the point 1 above the nearest top-layer tile.
	/// </summary>
	readonly Dictionary<GameObject, Vector3> narodziny = new Dictionary<GameObject, Vector3>();
	readonly List<float> odKafla = new List<float>();

	void Run(float seconds, System.Func<bool> until)
	{
		// until() is checked before each frame, so a condition already true steps no frames at
		// all.
		for (int i = 0; i < seconds / Host.FrameTime && !until(); i++)
		{
			Host.Frame();
			foreach (GameObject mob in GameObject.FindGameObjectsWithTag("mob"))
				if (!narodziny.ContainsKey(mob))
				{
					// Distance is the horizontal gap to the nearest top-layer tile plus the
					// vertical gap from 1 above it. Waves accepts at most 0.2.
					Vector3 miejsce = narodziny[mob] = mob.transform.position, tile = TileNear(miejsce).position;
					odKafla.Add(Flat(tile - miejsce).magnitude + Mathf.Abs(tile.y + 1f - miejsce.y));
				}
		}
	}

	[Fact]
	public void Waves()
	{
		StartGame(2);
		// The first wave starts at time 10, and LeftShift here adds no points.
		Run(12f, () => GraczStats.fale == 1);
		Assert.Equal(10, GraczStats.time);
		Assert.Contains("TIME: 0m 10s", Host.ScreenText());
		Host.Tap(KeyCode.LeftShift);
		Assert.Equal(0UL, Gracz1Stat.punkty);
		Run(8f, () => GraczStats.time == 16);
		Assert.Contains("wave #3 in 24s", Host.ScreenText());
		// At time 16, with wave 3 due in 24 seconds, GUI_nextWaveBtn awards 2400 points and brings
		// wave 2 by time 17. Wave 4 is then 27 seconds away.
		Assert.True(Host.Click("GUI_nextWaveBtn"));
		Assert.Equal(2400UL, Gracz1Stat.punkty);
		Assert.Contains("+2400 points", Host.ScreenText());
		Run(1.5f, () => GraczStats.fale == 2);
		Assert.Equal(17, GraczStats.time);
		Run(3f, () => false);
		Assert.Contains("wave #4 in 27s", Host.ScreenText());
		// Between 2 and 20 mobs must appear, each within 0.2 of the point above a tile and at more
		// than one distinct spot.
		Assert.InRange(odKafla.Count, 2, 20);
		Assert.All(odKafla, d => Assert.InRange(d, 0f, 0.2f));
		Assert.True(narodziny.Values.Distinct().Count() > 1);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void Boss()
	{
		StartGame(2);
		Host.Wait(1f);
		teren2 teren = One<teren2>();
		// poziom 71 brings bos to 1 and mob_MrPatato within 2 seconds, and a second later
		// muzykaBos is playing on one of the two sources.
		teren.poziom = 71;
		Run(2f, () => Gracz1Stat.bos == 1);
		GameObject bos = GameObject.Find("mob_MrPatato");
		Assert.True(bos);
		musicPlayer muzyka = One<musicPlayer>();
		Host.Wait(1f);
		Assert.Contains(new[] { muzyka.audioS1, muzyka.audioS2 }, a => a.clip == muzyka.muzykaBos && a.isPlaying);

		ImpactReceiver odrzut = Player.transform.GetComponent<ImpactReceiver>();
		float mocOdrzutu = 0f;
		int maggoty = 0, ticki = 0;
		Host.SetKey(KeyCode.W, true);
		Host.SetKey(KeyCode.A, true);
		// Over 400 frames, moving up to frame 150 and then standing, records the strongest
		// ImpactReceiver impact and how many frames have maggot and Tick clones present.
		for (int i = 0; i < 400; i++)
		{
			Host.Frame();
			if (i == 150) { Host.SetKey(KeyCode.W, false); Host.SetKey(KeyCode.A, false); }
			mocOdrzutu = Mathf.Max(mocOdrzutu, odrzut.impact.magnitude);
			if (GameObject.Find("mob_maggot(Clone)")) maggoty++;
			if (GameObject.Find("mob_Tick(Clone)")) ticki++;
		}
		Assert.True(mocOdrzutu > 5f);
		Assert.True(maggoty > 0 && ticki > 0);
		Assert.InRange(GraczStats.time, 11, 20);
		// No wave starts while the boss is up, and the clock reads 11 to 20.
		Assert.Equal(0, GraczStats.fale);

		// With health cut to 5, bombs are thrown for up to four rounds until bos reaches 4 and the
		// boss object is gone.
		bos.GetComponent<healthBarMoba>().health = 5f;
		Host.Tap(KeyCode.Alpha1);
		for (int i = 0; i < 4 && Gracz1Stat.bos != 4; i++)
		{
			Aim(bos.transform.position + new Vector3(0f, 1f, 0f));
			Host.Tap(KeyCode.Mouse0);
			Run(3f, () => Gracz1Stat.bos == 4);
		}
		Assert.Equal(4, Gracz1Stat.bos);
		Assert.False(bos);
		Host.Wait(4f);
		// Four seconds later every remaining layer name parses to at least 71.
		Assert.DoesNotContain(Layers, l => int.Parse(l.name) < 71);
		Assert.Empty(Host.Errors);
	}
}
