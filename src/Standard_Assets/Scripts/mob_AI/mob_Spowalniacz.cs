/*
 * Caches the player's Kolidery in Start; on disable, turns off kula2's collider if assigned, sets
 * the player's spowolnienieGracza to 1 and calls UstawSzybkosc.
 */
using UnityEngine;
using System.Collections;

public class mob_Spowalniacz : MonoBehaviour {

    Kolidery gracz; //update movement
    public GameObject kula2;

    IEnumerator Start () {
        gracz = (Kolidery)GameObject.FindWithTag("Player").GetComponent(typeof(Kolidery));
        while (true)
        {
            yield return null;
        }
	}
	
	void Update () {
	    
	}

    void OnDisable()
    {
        if(kula2) kula2.collider.enabled = false;
        gracz.spowolnienieGracza = 1;
        gracz.UstawSzybkosc();
    }
}
