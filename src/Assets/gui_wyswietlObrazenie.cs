/*
 * Spawns floating damage numbers from a prefab and draws critical hits larger and in red. When
 * quest stat q8 equals 1, each critical hit is also reported to the quest component found through
 * the "_questy" tag.
 */
using System;
using UnityEngine;

[Serializable]
public class gui_wyswietlObrazenie : MonoBehaviour
{
    public Transform ptsPrefab;
    private _quest __quest;

    public gui_wyswietlObrazenie()
    {
    }

    public virtual void Start()
    {
        __quest = (_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
    }

    public virtual void spawnPts(float points, bool kryt, Vector3 miejsce)
    {
        Transform trans;
        trans = (Transform)Instantiate(ptsPrefab, miejsce, Quaternion.identity);
        trans.guiText.material.color = new Color(1, 1, 1, 0.7f);
        // Rounds to one decimal: 12.345 becomes Round(123.45) = 123, which is shown as 12.3.
        trans.guiText.text = (Mathf.Round(points * 10) / 10).ToString();
        trans.guiText.fontSize = 35;
        if (kryt)
        {
            trans.guiText.material.color = new Color(1, 0, 0, 1);
            trans.guiText.fontSize = 40;
            if (_questStat.q8 == 1)
                __quest.q8_dodaj();
        }
    }

    public virtual void Main()
    {
    }
}
