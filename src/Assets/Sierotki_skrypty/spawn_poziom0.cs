/*
 * Spawns waves of enemies onto level objects. Spawn turns a group name into one of the prefab
 * arrays set in the inspector. Then, once per requested mob, it waits a random delay and passes a
 * random prefab from that array to spawnPoziomu.Spawnuj on the first usable entry of
 * listaPoziomow. Levels enter and leave that list only through DodajDoListaPoziomow and
 * UsunZListyPoziomow. Spawn also drops destroyed or childless entries from the front of the list
 * as it goes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class spawn1 : MonoBehaviour
{
	public GameObject[] enemyGrupa_melee1;
	
	public GameObject[] enemyGrupa_melee2;
	
	public GameObject[] enemyGrupa_melee3;
	
	public GameObject[] enemyGrupa_melee4;
	
	public GameObject[] enemyGrupa_ranged1;
	
	public GameObject[] enemyGrupa_ranged2;
	
	public GameObject[] enemyGrupa_ranged3;
	
	public GameObject[] enemyGrupa_ranged4;
	
	public GameObject[] enemyGrupa_summoners1;
	
	public GameObject[] enemyGrupa_summoners2;
	
	public GameObject[] enemyGrupa_summoners3;
	
	public GameObject[] enemyGrupa_summoners4;
	
	public GameObject[] enemyGrupa_Tick1;
	
	public GameObject[] enemyGrupa_Summoner1;
	
	public GameObject[] enemyGrupa_Steambird1;
	
	public GameObject[] enemyGrupa_Spectator1;
	
	public GameObject[] enemyGrupa_Tower1;
	
	public GameObject[] enemyGrupa_odpychacz1;
	
	public GameObject[] enemyGrupa_odpychacz2;
	
	public GameObject[] enemyGrupa_spowalniacz1;
	
	public GameObject[] enemyGrupa_spowalniacz2;

	public GameObject[] enemyGrupa_wiertlo1;
	
	public GameObject[] enemyGrupa_wiertlo2;
	
	public GameObject[] enemyGrupa_wiertlo3;

    /// <summary>
    /// Works as a queue of level objects. Only index 0 receives mobs, so a new level placed later
    /// in the list is used only after every entry before it is removed or emptied.
    /// </summary>
    public System.Collections.Generic.List<GameObject> listaPoziomow;

	// Use this for initialization
	public virtual void Start ()
	{
	}

    /// <summary>
    /// Meant to be started as a coroutine. It reads Gracz1Stat on every mob, so player death or a
    /// pause affects a wave that is already running.
    /// </summary>
    public virtual System.Collections.IEnumerator Spawn(string nazwaGrupyMobow, int ilosc, float przerwy, float mnoznikFali)
    {
        // melee1 is the fallback, so a name that matches none of the strings below spawns from
        // enemyGrupa_melee1. The names are all distinct, so at most one branch overrides it.
        GameObject[] grupa = enemyGrupa_melee1;
        if (nazwaGrupyMobow == "tick1")
        {
            grupa = enemyGrupa_Tick1;
        }
        if (nazwaGrupyMobow == "summoner1")
        {
            grupa = enemyGrupa_Summoner1;
        }
        if (nazwaGrupyMobow == "steambird1")
        {
            grupa = enemyGrupa_Steambird1;
        }
        if (nazwaGrupyMobow == "spectator1")
        {
            grupa = enemyGrupa_Spectator1;
        }
        if (nazwaGrupyMobow == "tower1")
        {
            grupa = enemyGrupa_Tower1;
        }
        if (nazwaGrupyMobow == "melee1")
        {
            grupa = enemyGrupa_melee1;
        }
        if (nazwaGrupyMobow == "melee2")
        {
            grupa = enemyGrupa_melee2;
        }
        if (nazwaGrupyMobow == "melee3")
        {
            grupa = enemyGrupa_melee3;
        }
        if (nazwaGrupyMobow == "melee4")
        {
            grupa = enemyGrupa_melee4;
        }
        if (nazwaGrupyMobow == "ranged1")
        {
            grupa = enemyGrupa_ranged1;
        }
        if (nazwaGrupyMobow == "ranged2")
        {
            grupa = enemyGrupa_ranged2;
        }
        if (nazwaGrupyMobow == "ranged3")
        {
            grupa = enemyGrupa_ranged3;
        }
        if (nazwaGrupyMobow == "ranged4")
        {
            grupa = enemyGrupa_ranged4;
        }
        if (nazwaGrupyMobow == "summoners1")
        {
            grupa = enemyGrupa_summoners1;
        }
        if (nazwaGrupyMobow == "summoners2")
        {
            grupa = enemyGrupa_summoners2;
        }
        if (nazwaGrupyMobow == "summoners3")
        {
            grupa = enemyGrupa_summoners3;
        }
        if (nazwaGrupyMobow == "summoners4")
        {
            grupa = enemyGrupa_summoners4;
        }
        if (nazwaGrupyMobow == "wiertlo1")
        {
            grupa = enemyGrupa_wiertlo1;
        }
        if (nazwaGrupyMobow == "wiertlo2")
        {
            grupa = enemyGrupa_wiertlo2;
        }
        if (nazwaGrupyMobow == "wiertlo3")
        {
            grupa = enemyGrupa_wiertlo3;
        }
        if (nazwaGrupyMobow == "spowalniacz1")
        {
            grupa = enemyGrupa_spowalniacz1;
        }
        if (nazwaGrupyMobow == "spowalniacz2")
        {
            grupa = enemyGrupa_spowalniacz2;
        }
        if (nazwaGrupyMobow == "odpychacz1")
        {
            grupa = enemyGrupa_odpychacz1;
        }
        if (nazwaGrupyMobow == "odpychacz2")
        {
            grupa = enemyGrupa_odpychacz2;
        }

        // Each pass is one spawn attempt. A pass that finds no usable level is spent by the
        // continue, so fewer than ilosc mobs can appear.
        for (int licznik = 0; licznik < ilosc; licznik++)
        {
            // Checked before every mob. Once the player is dead, the rest of the wave is
            // abandoned, not postponed.
            if (!Gracz1Stat.zyje) yield break;
            while (Gracz1Stat.bos == 1) yield return new WaitForSeconds(2);
            // The float Range is inclusive at both ends. With przerwy = 5 the wait is between 1
            // and 6 seconds, about 3.5 on average.
            yield return new WaitForSeconds(UnityEngine.Random.Range(przerwy * 0.2f, przerwy * 1.2f));
            // The int Range excludes its upper bound, so any element can be picked. An empty group
            // array gives index 0 and throws.
            GameObject mobek = grupa[UnityEngine.Random.Range(0, grupa.Length)];
            
            while (listaPoziomow.Count > 0 && (!listaPoziomow[0] || listaPoziomow[0].transform.childCount < 1)) listaPoziomow.RemoveAt(0);
            if (listaPoziomow.Count == 0) continue;

            // The list front must carry a spawnPoziomu component. pierwsze is always true from
            // this path.
            listaPoziomow[0].GetComponent<spawnPoziomu>().Spawnuj(mobek, true);
        }
        yield return null;
    }
    /// <summary>
    /// Appends to the end of the list, so the added level waits behind the current front.
    /// </summary>
    public virtual void DodajDoListaPoziomow(GameObject go) {
        listaPoziomow.Add(go);
    }
    /// <summary>
    /// Removes the first matching entry only. A level that was added twice stays in the list once.
    /// </summary>
    public virtual void UsunZListyPoziomow(GameObject go) {
        listaPoziomow.Remove(go);
    }
    public virtual void UstawAktualnypoziomSpawnu()
    {
    }
}
