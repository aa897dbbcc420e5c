/*
 * Saves progress with _zapis.ZapiszRozwoj when Return is pressed or the object is clicked. It then
 * resets the GraczStats time, killed and combo counters and switches on fadeToGameGO with its
 * fadeToGame set to fade at once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class again_btn : MonoBehaviour
{
    public GameObject fadeToGameGO;

    public virtual void Start()
    {

    }

    public virtual void Update()
    {

        if (Input.GetKeyDown("return") || Input.GetKeyDown(KeyCode.Return))
            StartCoroutine_Auto(Startuj());

    }

    public virtual IEnumerator Startuj()
    {

        _zapis.ZapiszRozwoj();

        // The reset runs right away; yielding its true result only holds the coroutine until a
        // later frame before the fade starts.
        yield return WyzerujWartosci();

        fadeToGameGO.active = true;
        fadeToGameGO.GetComponent<fadeToGame>().fadeToGameOdRazu = true;
    }

    public virtual void OnMouseDown()
    {

        StartCoroutine_Auto(Startuj());

    }

    public virtual bool WyzerujWartosci()
    {

        GraczStats.time = 0;
        GraczStats.killed = 0;
        GraczStats.combo = 0;


        return true;

    }
}
