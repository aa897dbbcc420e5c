/*
 * Bomb that explodes once on touching "ground" or "mob". It shakes the camera and damages tiles
 * and mobs in range with distance falloff. It also pushes rigidbodies, spawns effects and, with
 * the third upgrade, fires a ring of projectiles. Unexploded bombs destroy themselves after 11 s.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class zadajObrazenia : MonoBehaviour
{
	public GameObject explosionPrefab;

	public GameObject bomb_piece;

	public float radius;

	public float power;

	private KameraShake kamera;

	private float silaTrzesienia;

	private float czasTrzesienia;

	private LayerMask mask;

	public Collider[] wZasiegu;

	public zadajObrazeniaBombaRozwoj3 bombaRozoj3_skrypt;

	private bool bombaRozwoj1;

	private bool bombaRozwoj3;

	private gearDrop gearDrop_sc;

	public bool wybuchla;

	public zadajObrazenia()
	{
		radius = 500f;
		power = 300f;
		silaTrzesienia = 0.2f;
		czasTrzesienia = 0.3f;
	}

	public virtual void  Awake()
	{
		if (GraczRozwoj.bomby_pkt >= GraczRozwoj.bomby_bonus1)
		{
			bombaRozwoj1 = true;
		}
		if (GraczRozwoj.bomby_pkt >= GraczRozwoj.bomby_bonus3)
		{
			bombaRozwoj3 = true;
			bombaRozoj3_skrypt = (zadajObrazeniaBombaRozwoj3)GameObject.Find("bomba_rozwoj3").GetComponent(typeof(zadajObrazeniaBombaRozwoj3));
		}
		kamera = (KameraShake)GameObject.FindWithTag("MainCamera").camera.GetComponent(typeof(KameraShake));
		// These Awake values override the constructor's, so shakes use 0.2 strength for 0.4 s.
		silaTrzesienia = 0.2f;
		czasTrzesienia = 0.4f;
		mask = 16804096;
		gearDrop_sc = (gearDrop)GameObject.FindGameObjectWithTag("_gearDrop").GetComponent(typeof(gearDrop));
		UnityEngine.Object.Destroy(gameObject, 11f);
	}

	public virtual IEnumerator  OnTriggerEnter(Collider other)
	{
		// Any number of trigger hits can arrive. The wybuchla flag and the disabled collider keep
		// the explosion to one.
		if (other.gameObject.tag == "ground" || other.gameObject.tag == "mob")
		{
			if (!wybuchla)
			{
				wybuchla = true;
				gameObject.collider.enabled = false;
				Vector3 miejsce = transform.position;
				// The shake runs on the camera's component, so it keeps going after this bomb is
				// destroyed.
				kamera.StartCoroutine_Auto(kamera.Shake(silaTrzesienia, czasTrzesienia));
				wZasiegu = Physics.OverlapSphere(miejsce, Gracz1Stat.bomby_zasieg, (int)mask);
				int i = 0;
				Collider[] trafione = wZasiegu;
				for (int length = trafione.Length; i < length; i++)
				{
					// Objects on layer 24 only get an explosion force, never damage.
					if (trafione[i].gameObject.layer == 24)
					{
						trafione[i].gameObject.rigidbody.AddExplosionForce(200 + Gracz1Stat.bomby_sila_obrazenia, miejsce - new Vector3(0, -0.1f, 0), 40);
					}
					else
					{
						zycieTilesa zycieTilesaSkrypt = (zycieTilesa)trafione[i].gameObject.GetComponent(typeof(zycieTilesa));
						healthBarMoba zycieMobaSkrypt = (healthBarMoba)trafione[i].gameObject.GetComponent(typeof(healthBarMoba));
						// Targets whose health script says they are already destroyed or dead are
						// skipped.
						if (zycieTilesaSkrypt)
						{
							if (zycieTilesaSkrypt.zniszczony)
							{
								continue;
							}
						}
						else if (zycieMobaSkrypt)
						{
							if (!zycieMobaSkrypt.zyje)
							{
								continue;
							}
						}
						float dystans = Vector3.Distance(trafione[i].transform.position, miejsce);
						// The straight-line distance is replaced by a ray hit distance when a
						// hit's transform sits exactly at the target's position.
						RaycastHit[] hits = Physics.RaycastAll(transform.position, trafione[i].transform.position - miejsce, Gracz1Stat.bomby_zasieg, (int)mask);
						if (hits.Length > 0)
						{
							for (int j = 0; j < hits.Length; j++)
							{
								if (trafione[i].transform.position == hits[j].transform.position)
								{
									dystans = hits[j].distance;
								}
							}
						}
						else
						{
							dystans = Vector3.Distance(trafione[i].transform.position, miejsce);
						}
						float damageFraction;
						// Full damage applies within 40% of bomby_zasieg, then falls off linearly
						// to 0 at the edge. With a range of 10 and a distance of 7, the fraction
						// is 1 - 3/6 = 0.5. Fractions of 0 or below deal nothing.
						if (dystans < Gracz1Stat.bomby_zasieg * 0.4f)
						{
							damageFraction = 1;
						}
						else
						{
							damageFraction = 1 - (dystans - Gracz1Stat.bomby_zasieg * 0.4f) / (Gracz1Stat.bomby_zasieg - Gracz1Stat.bomby_zasieg * 0.4f);
						}
						if (!(damageFraction <= 0))
						{
							if (zycieTilesaSkrypt)
							{
								zycieTilesaSkrypt.StartCoroutine_Auto(zycieTilesaSkrypt.odejmijZycie(Gracz1Stat.bomby_sila_obrazenia * damageFraction, "bomba"));
							}
							else if (zycieMobaSkrypt)
							{
								zycieMobaSkrypt.StartCoroutine_Auto(zycieMobaSkrypt.odejmijZycie(Gracz1Stat.bomby_sila_obrazenia * damageFraction, "bomba"));
								trafione[i].gameObject.rigidbody.AddExplosionForce(100 + Gracz1Stat.bomby_sila_obrazenia, miejsce - new Vector3(0, -0.1f, 0), 20);
							}
						}
					}
				}
				// Ground hits also release gear particles textured with the ground's main texture,
				// and the explosion is raised 0.2.
				if (other.gameObject.tag == "ground")
				{
					gearDrop_sc.StartCoroutine_Auto(gearDrop_sc.WypuscCzasteczke(miejsce, (Texture2D)other.renderer.material.mainTexture));
					UnityEngine.Object.Instantiate(explosionPrefab, miejsce + new Vector3(0, 0.2f, 0), Quaternion.identity);
				}
				else if (other.gameObject.tag == "mob")
				{
					UnityEngine.Object.Instantiate(explosionPrefab, miejsce, Quaternion.identity);
				}
				if (bombaRozwoj3)
				{
					// The volley waits one frame and runs on the upgrade script's object, so it
					// outlives this bomb's Destroy.
					yield return null;
					bombaRozoj3_skrypt.StartCoroutine_Auto(bombaRozoj3_skrypt.Strzelaj(miejsce));
				}
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}

	public virtual void  Main()
	{
	}
}
