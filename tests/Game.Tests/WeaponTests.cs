/*
 * Checks the four weapon slots by selecting them with number keys, the right mouse button, the
 * wheel and GUI buttons. Each weapon is then fired at tiles or at turret mobs placed on chosen
 * tiles. Helpers find zycieTilesa tiles by layer and horizontal distance, spawn a disarmed mob
 * from the scene's spawn1 prefabs, and count clones by name. Assertions read Gracz1Stat fields,
 * tile zycie, mob health and screen text. Several tests write Gracz1Stat fields directly to fix
 * szansaNaKrytyk at 0 or to cut reload and cooldown timers short.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class WeaponTests : GameTest
{

	static List<zycieTilesa> Tiles()
	{
		// Where(t => t) uses Unity's bool conversion to keep only objects it still treats as
		// alive, so tiles destroyed earlier are dropped.
		return Object.FindObjectsOfType(typeof(zycieTilesa)).Cast<zycieTilesa>().Where(t => t).ToList();
	}

	/// <summary>
	/// Horizontal distance: a's y is set to b's before subtracting, so height is ignored. Vector3
	/// is a struct, so the caller's vector is not changed.
	/// </summary>
	static float Flat(Vector3 a, Vector3 b) { a.y = b.y; return (a - b).magnitude; }

	/// <summary>
	/// Tiles whose height is within 0.1 of y count as one layer.
	/// </summary>
	static IEnumerable<zycieTilesa> Layer(float y) { return Tiles().Where(t => Mathf.Abs(t.transform.position.y - y) < 0.1f); }

	// The tiles of the player's layer that hold the player up.
	static List<zycieTilesa> Underfoot()
	{
		Vector3 p = Player.transform.position;
		// The 1.2 limit on x and z forms a square window around the player, not a circle.
		return Layer(p.y).Where(t => Mathf.Abs(t.transform.position.x - p.x) < 1.2f && Mathf.Abs(t.transform.position.z - p.z) < 1.2f).ToList();
	}

	// A tile of the player's layer about that far from a point.
	static zycieTilesa TileAt(float distance, Vector3 from)
	{
		// Picks the tile whose horizontal distance from the point is closest to the wanted value.
		// First throws if the layer has no tiles.
		return Layer(Player.transform.position.y).OrderBy(t => Mathf.Abs(Flat(t.transform.position, from) - distance)).First();
	}
	static zycieTilesa TileAt(float distance) { return TileAt(distance, Player.transform.position); }

	// A turret mob from the scene's own spawner, its gun off, standing on that tile.
	static healthBarMoba Dummy(zycieTilesa tile)
	{
		spawn1 sp = (spawn1)Object.FindObjectOfType(typeof(spawn1));
		// The mob is created 0.3 above the tile centre so it starts just over the tile.
		GameObject mob = (GameObject)Object.Instantiate(sp.enemyGrupa_ranged3[0], tile.transform.position + new Vector3(0f, 0.3f, 0f), Quaternion.identity);
		mob.GetComponent<mob_wieza_strzal>().enabled = false;
		return mob.GetComponent<healthBarMoba>();
	}


	/// <summary>
	/// Counts every Transform with exactly this name anywhere in the scene, so clones such as
	/// bomba(Clone) are counted wherever they sit.
	/// </summary>
	static int Count(string name) { return Object.FindObjectsOfType(typeof(Transform)).Count(t => t.name == name); }

	/// <summary>
	/// Asserts one full selection state. aktywnaBron must equal bron, rzut is enabled only for
	/// weapon 1, and the shotgun hand is shown only for weapon 2. In each group of models,
	/// crosshairs, icons and key labels, exactly the passed one is active. A null weapon means none
	/// of the three models is shown.
	/// </summary>
	static void Selected(int bron, GameObject weapon, GameObject crosshair, GUITexture icon, GUIText key)
	{
		weaponChange wc = Player.GetComponent<weaponChange>();
		Assert.Equal(bron, weaponChange.aktywnaBron);
		Assert.Equal(bron == 1, Player.GetComponent<rzut>().enabled);
		Assert.Equal(bron == 2, wc.rekaBronShotGun.activeSelf);
		foreach (GameObject w in new[] { wc.Weapon_ShotGun, wc.Weapon_Tesla, wc.Weapon_Dynamit }) Assert.Equal(w == weapon, w.activeSelf);
		foreach (GameObject c in new[] { wc.celBomb, wc.celownikShotGun, wc.celTesla, wc.celDynamit }) Assert.Equal(c == crosshair, c.activeSelf);
		foreach (GUITexture i in new[] { wc.zaznaczenieBomba, wc.zaznaczenieShotgun, wc.zaznaczenieTesla, wc.zaznaczenieDynamit }) Assert.Equal(i == icon, i.enabled);
		foreach (GUIText k in new[] { wc.tekst1, wc.tekst2, wc.tekst3, wc.tekst4 }) Assert.Equal(k == key, k.material.color == (Color)wc.kolorActive);
	}

	[Fact]
	public void WeaponSwitching()
	{
		StartGame(2);
		weaponChange wc = Player.GetComponent<weaponChange>();
		Selected(1, null, wc.celBomb, wc.zaznaczenieBomba, wc.tekst1);
		// Alpha2 selects slot 2 and plays zmianaBroni, and the right mouse button then moves on to
		// slot 3.
		Host.Tap(KeyCode.Alpha2);
		Selected(2, wc.Weapon_ShotGun, wc.celownikShotGun, wc.zaznaczenieShotgun, wc.tekst2);
		Assert.Equal("zmianaBroni", Player.audio.lastOneShot.name);
		Host.Tap(KeyCode.Mouse1);
		Selected(3, wc.Weapon_Tesla, wc.celTesla, wc.zaznaczenieTesla, wc.tekst3);
		Host.Scroll(0.1f); // one notch of the wheel: Unity's "Mouse ScrollWheel" axis gives 0.1
		Selected(4, wc.Weapon_Dynamit, wc.celDynamit, wc.zaznaczenieDynamit, wc.tekst4);
		// One wheel notch up from 4 wraps to 1, and one notch down from 1 wraps back to 4.
		Host.Scroll(0.1f);
		Assert.Equal(1, weaponChange.aktywnaBron);
		Host.Scroll(-0.1f);
		Assert.Equal(4, weaponChange.aktywnaBron);
		Host.Tap(KeyCode.Alpha2);
		Host.Wait(0.5f);
		// Clicking GUI_bron1 with the shotgun held leaves its ten shots untouched. The other two
		// buttons select their slots.
		Assert.True(Host.Click("GUI_bron1"));
		Assert.Equal(10, Gracz1Stat.shotgun_iloscStrzalowPozostalo);
		Assert.True(Host.Click("GUI_bron3"));
		Selected(3, wc.Weapon_Tesla, wc.celTesla, wc.zaznaczenieTesla, wc.tekst3);
		Assert.True(Host.Click("GUI_bron2"));
		Selected(2, wc.Weapon_ShotGun, wc.celownikShotGun, wc.zaznaczenieShotgun, wc.tekst2);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void Bomb()
	{
		StartGame(2);
		zycieTilesa tile = TileAt(3.5f);
		healthBarMoba mob = Dummy(tile);
		Host.Wait(0.5f);
		Aim(mob.transform.position);
		// Aim must bring the rzut target marker within 0.5 horizontally of the mob before the
		// throw.
		Assert.True(Flat(Player.GetComponent<rzut>().cel.transform.position, mob.transform.position) < 0.5f);
		Host.Tap(KeyCode.Mouse0);
		// Exactly one bomb exists right after the click, and 1.5 seconds later it is gone, having
		// hurt both the mob and the tile under it.
		Assert.Equal(1, Count("bomba(Clone)"));
		Assert.False(Gracz1Stat.bomby_cooldown_ready);
		Host.Wait(1.5f);
		Assert.Equal(0, Count("bomba(Clone)"));
		Assert.True(mob.health < mob.health_max);
		Assert.True(tile.zycie < tile.zycie_max);
		// The cooldown is still running at 1.5 seconds and over by 2.3 seconds, so the second
		// throw produces a new bomb.
		Assert.False(Gracz1Stat.bomby_cooldown_ready);
		Host.Wait(0.8f);
		Assert.True(Gracz1Stat.bomby_cooldown_ready);
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(1, Count("bomba(Clone)"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void Shotgun()
	{
		StartGame(2);
		// Set to 0 before damage is measured, so the health bounds below hold.
		Gracz1Stat.szansaNaKrytyk = 0;
		healthBarMoba mob = Dummy(TileAt(2.5f));
		Host.Tap(KeyCode.Alpha2);
		Host.Wait(0.5f);
		Aim(mob.transform.position);
		Host.Tap(KeyCode.Mouse0);
		// One click spends one shot (10 to 9) but spawns shotgun_iloscPociskow pellets, and the
		// remaining 9 appears on its own screen line.
		Assert.Equal(9, Gracz1Stat.shotgun_iloscStrzalowPozostalo);
		Assert.Equal(Gracz1Stat.shotgun_iloscPociskow, Count("kula_shotgun(Clone)"));
		Assert.Contains("\n9\n", Host.ScreenText());
		Host.Wait(0.5f);
		// The bounds allow anything from one pellet's worth to all pellets landing, at 5 each.
		Assert.InRange(mob.health_max - mob.health, 5f, 5f * Gracz1Stat.shotgun_iloscPociskow);

		float y = Player.transform.position.y;
		// Destroying the tiles under the player drops them more than 0.5 below the old layer. The
		// next shot is then aimed at a tile of the layer left above.
		foreach (zycieTilesa t in Underfoot()) Object.Destroy(t.gameObject);
		Host.Wait(1f);
		Assert.True(Player.transform.position.y < y - 0.5f);
		float wall = Layer(y).Sum(t => t.zycie);
		Aim(Layer(y).OrderBy(t => Mathf.Abs(Flat(t.transform.position, Player.transform.position) - 2.5f)).First().transform.position);
		// With one shot left, this click empties the gun and starts reloading, shown by red ammo
		// text and a reloading label. About 3.6 seconds later ten shots are back.
		Gracz1Stat.shotgun_iloscStrzalowPozostalo = 1;
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(0.5f);
		Assert.True(Layer(y).Sum(t => t.zycie) < wall);
		Assert.Equal(0, Gracz1Stat.shotgun_iloscStrzalowPozostalo);
		Assert.True(Gracz1Stat.shotgun_laduje);
		Assert.Equal(Color.red, GameObject.Find("AmmoShotgun").guiText.material.color);
		Assert.Contains("shotgun / reloading", Host.ScreenText());
		Host.Wait(3.6f);
		Assert.False(Gracz1Stat.shotgun_laduje);
		Assert.Equal(10, Gracz1Stat.shotgun_iloscStrzalowPozostalo);
		Assert.DoesNotContain("reloading", Host.ScreenText());
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void Tesla()
	{
		StartGame(2);
		Gracz1Stat.szansaNaKrytyk = 0;
		// The tower goes on spot, about 1.7 from the near mob. The far mob stands about 5.5 from
		// spot. Near is hit on every shot, and far is never hit.
		zycieTilesa tile = TileAt(3f);
		zycieTilesa spot = TileAt(1.7f, tile.transform.position);
		healthBarMoba near = Dummy(tile);
		healthBarMoba far = Dummy(TileAt(5.5f, spot.transform.position));
		Host.Tap(KeyCode.Alpha3);
		Host.Wait(0.5f);
		Aim(spot.transform.position);
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(1, Count("tesla tower(Clone)"));
		Assert.Equal(1, Gracz1Stat.tesla_iloscNaMapie);
		Assert.True(Gracz1Stat.tesla_laduje);
		Host.Wait(1.8f);
		// After 1.8 seconds near has lost exactly one tesla_sila_obrazenia, and one
		// tesla_czestotliwosc_strzalu later it has lost two.
		Assert.Equal(near.health_max - Gracz1Stat.tesla_sila_obrazenia, near.health);
		Assert.Contains("\n13.3\n", Host.ScreenText());
		Host.Wait(Gracz1Stat.tesla_czestotliwosc_strzalu);
		Assert.Equal(near.health_max - 2 * Gracz1Stat.tesla_sila_obrazenia, near.health);
		Assert.Equal(far.health_max, far.health);

		// Cutting tesla_czas_dzialania_timer to 0.1 ends the tower early: the clone goes,
		// tesla_iloscNaMapie returns to 0, near takes no further damage and the weapon reloads.
		Gracz1Stat.tesla_czas_dzialania_timer = 0.1f;
		Host.Wait(0.5f);
		Assert.Equal(0, Count("tesla tower(Clone)"));
		Assert.Equal(0, Gracz1Stat.tesla_iloscNaMapie);
		Host.Wait(Gracz1Stat.tesla_czestotliwosc_strzalu);
		Assert.Equal(near.health_max - 2 * Gracz1Stat.tesla_sila_obrazenia, near.health);
		Assert.True(Gracz1Stat.tesla_laduje);
		Assert.Contains("tesla / reloading", Host.ScreenText());
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void Dynamite()
	{
		StartGame(2);
		Gracz1Stat.szansaNaKrytyk = 0;
		// Dummies are placed at 2.3, 4.1 and 6 from the player, with under captured before the
		// throw.
		healthBarMoba near = Dummy(TileAt(2.3f));
		healthBarMoba mid = Dummy(TileAt(4.1f));
		healthBarMoba far = Dummy(TileAt(6f));
		List<zycieTilesa> under = Underfoot();
		Host.Tap(KeyCode.Alpha4);
		Host.Wait(0.5f);
		Aim(far.transform.position);
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(1, Count("dynamit(Clone)"));
		// The screen shows 6 right after the throw and 5 after 1.2 seconds. The stick is gone 6.2
		// seconds after the throw.
		Assert.Contains("\n6\n", Host.ScreenText());
		Assert.Contains("dynamite / reloading", Host.ScreenText());
		Host.Wait(1.2f);
		Assert.Contains("\n5\n", Host.ScreenText());
		Host.Wait(5f);
		Assert.Equal(0, Count("dynamit(Clone)"));
		// Even with the aim on far, near loses exactly dynamit_sila_obrazenia, mid loses at least
		// 1 but stays at least 1 above near, far is untouched, and every tile that was under the
		// player is destroyed.
		Assert.Equal(near.health_max - Gracz1Stat.dynamit_sila_obrazenia, near.health);
		Assert.InRange(mid.health, near.health + 1f, mid.health_max - 1f);
		Assert.Equal(far.health_max, far.health);
		Assert.All(under, t => Assert.False(t));

		Assert.True(Gracz1Stat.dynamit_laduje);
		// Cutting dynamit_cooldownDuzy_timer to 0.5 ends the reload within the 1 second wait, so a
		// second throw spawns a stick.
		Gracz1Stat.dynamit_cooldownDuzy_timer = 0.5f;
		Host.Wait(1f);
		Assert.True(Gracz1Stat.dynamit_gotowy);
		Assert.DoesNotContain("reloading", Host.ScreenText());
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(1, Count("dynamit(Clone)"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void DamageInAndOutOfRange()
	{
		// tesla_pkt 30 is saved before the start. The tesla part below then expects every tile
		// within bomby_zasieg + 2 of its point to be destroyed when the tower ends.
		PlayerPrefs.SetInt("tesla_pkt", 30);
		StartGame(2);
		zycieTilesa target = TileAt(3.5f);
		Vector3 at = target.transform.position;
		Dictionary<zycieTilesa, float> before = Tiles().ToDictionary(t => t, t => t.zycie);
		Aim(at);
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(1.5f);
		float range = Gracz1Stat.bomby_zasieg;
		// The aimed tile loses exactly bomby_sila_obrazenia. The tile directly beneath loses
		// between 1 and that amount minus 1. Tiles beyond bomby_zasieg lose under a quarter of it,
		// and tiles beyond twice the range lose nothing.
		Assert.Equal(target.zycie_max - Gracz1Stat.bomby_sila_obrazenia, target.zycie, 3);
		// The tile at the same x and z more than 0.5 lower; First throws if there is none.
		zycieTilesa below = before.Keys.First(t => t && Flat(t.transform.position, at) < 0.1f && t.transform.position.y < at.y - 0.5f);
		Assert.InRange(below.zycie, below.zycie_max - Gracz1Stat.bomby_sila_obrazenia + 1f, below.zycie_max - 1f);
		// The leading t check skips tiles destroyed since the snapshot was taken.
		Assert.All(before.Keys.Where(t => t && (t.transform.position - at).magnitude > range), t => Assert.True(before[t] - t.zycie < Gracz1Stat.bomby_sila_obrazenia / 4));
		Assert.All(before.Keys.Where(t => t && (t.transform.position - at).magnitude > 2 * range), t => Assert.Equal(before[t], t.zycie));

		Host.Tap(KeyCode.Alpha3);
		Aim(TileAt(3.5f, at).transform.position);
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(1.5f);
		// weapon_tesla1.miejsce is the centre the blast radius is measured from. Tile life is
		// snapshotted after the tower has run for 1.5 seconds.
		Vector3 tower = GameObject.Find("tesla tower(Clone)").GetComponent<weapon_tesla1>().miejsce;
		before = Tiles().ToDictionary(t => t, t => t.zycie);
		Gracz1Stat.tesla_czas_dzialania_timer = 0.1f;
		Host.Wait(1f);
		float blast = Gracz1Stat.bomby_zasieg + 2f;
		Assert.All(before.Keys.Where(t => (t.transform.position - tower).magnitude <= blast), t => Assert.False(t));
		Assert.All(before.Keys.Where(t => (t.transform.position - tower).magnitude > blast), t => Assert.Equal(before[t], t.zycie));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void CooldownAndReload()
	{
		StartGame(2);
		Aim(TileAt(3f).transform.position);
		// Two immediate clicks throw only one bomb.
		Host.Tap(KeyCode.Mouse0);
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(1, Count("bomba(Clone)"));

		Host.Tap(KeyCode.Alpha2);
		// A second shotgun click 0.5 seconds later is blocked, leaving 9 shots. After
		// shotgun_cooldown another shot brings it to 8.
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(0.5f);
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(9, Gracz1Stat.shotgun_iloscStrzalowPozostalo);
		Host.Wait(Gracz1Stat.shotgun_cooldown);
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(8, Gracz1Stat.shotgun_iloscStrzalowPozostalo);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void EmptyOrUnownedWeaponDoesNotFire()
	{
		StartGame(2);
		Aim(TileAt(3f).transform.position);
		// With bomby_posiadanie false, the click throws nothing.
		Gracz1Stat.bomby_posiadanie = false;
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(0, Count("bomba(Clone)"));

		Host.Tap(KeyCode.Alpha2);
		// With one shot left, this click fires and empties the gun. After cooldown its pellets are
		// gone, and a further click spawns nothing and plays pusty.
		Gracz1Stat.shotgun_iloscStrzalowPozostalo = 1;
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(Gracz1Stat.shotgun_cooldown + 0.1f);
		Assert.Equal(0, Count("kula_shotgun(Clone)"));
		AudioSource shotgun = GameObject.Find("Weapon_ShotGun").audio;
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(0, Count("kula_shotgun(Clone)"));
		Assert.Equal("pusty", shotgun.lastOneShot.name);

		Host.Tap(KeyCode.Alpha4);
		// Two dynamite clicks give one stick, and the second click plays pusty.
		Host.Tap(KeyCode.Mouse0);
		Host.Tap(KeyCode.Mouse0);
		Assert.Equal(1, Count("dynamit(Clone)"));
		Assert.Equal("pusty", GameObject.Find("Weapon_Dynamit").audio.lastOneShot.name);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void Bonuses()
	{
		// With bomby_pkt 90, a bomb throw leads to ten kula_shotgun clones by 1.4 seconds. With
		// dynamit_pkt 60, a dynamite throw reaches a mob about 7 away and pushes it faster than 5.
		PlayerPrefs.SetInt("bomby_pkt", 90);
		PlayerPrefs.SetInt("dynamit_pkt", 60);
		StartGame(2);
		Aim(TileAt(3f).transform.position);
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(1.4f);
		Assert.Equal(10, Count("kula_shotgun(Clone)"));

		healthBarMoba mob = Dummy(TileAt(7f));
		// The top layer is captured before the throw, so false afterwards means that layer object
		// was destroyed.
		GameObject topLevel = ((spawn1)Object.FindObjectOfType(typeof(spawn1))).listaPoziomow[0];
		Host.Tap(KeyCode.Alpha4);
		Host.Tap(KeyCode.Mouse0);
		Host.Wait(Gracz1Stat.dynamit_cooldown + 0.5f);
		Assert.True(mob.health < mob.health_max);
		Assert.True(mob.rigidbody.velocity.magnitude > 5f);
		Assert.False(topLevel);
		Assert.Empty(Host.Errors);
	}
}
