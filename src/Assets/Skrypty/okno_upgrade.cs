/*
 * Shows or hides a window by fanning out to its descendants. Pokaz and Chowaj each start the
 * matching coroutine on the pokazChowaj component of every child that has one.
 */
using System;
using UnityEngine;
using Component = UnityEngine.Component;
using Object = System.Object;

[System.Serializable]
public class okno_upgrade : MonoBehaviour
{
    #region Funkcje

    public void Start()
    {
    }

    
    public void Update()
    {
    }

    public void Pokaz()
    {
        // GetComponentsInChildren includes this object's own Transform and, by default, only
        // active descendants, so inactive children are skipped.
        Component[] children = GetComponentsInChildren(typeof(Transform));
        for (int i = 0, l = children.Length; i < l; i++)
        {
            Transform child = (Transform)children[i];
            // Only the first pokazChowaj on each child is used, and children without one are
            // passed over.
            if (child.GetComponent<pokazChowaj>())
            {
                child.GetComponent<pokazChowaj>().StartCoroutine(child.GetComponent<pokazChowaj>().Pokaz());
            }
        }
    }

    public void Chowaj()
    {
        Component[] children = GetComponentsInChildren(typeof(Transform));
        for (int i = 0, l = children.Length; i < l; i++)
        {
            Transform child = (Transform)children[i];
            if (child.GetComponent<pokazChowaj>())
            {
                child.GetComponent<pokazChowaj>().StartCoroutine(child.GetComponent<pokazChowaj>().Chowaj());
            }
        }
    }
    #endregion
}
