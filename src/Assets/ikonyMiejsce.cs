/*
 * Keeps one of four weapon icons pinned along the bottom of the screen, choosing its slot by the
 * GameObject's name. Pixel offsets are converted into 0..1 screen fractions for the transform
 * position. An endless coroutine redoes the placement every five seconds, so a new window size is
 * picked up within that time. An object with any other name keeps cycling but is never moved.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ikonyMiejsce : MonoBehaviour
{
    public ikonyMiejsce()
    {
    }

    /// <summary>
    /// Each slot sits 65 pixels right of the previous one, and the first starts 16 pixels right of
    /// centre. With a 1000-pixel-wide screen, the x values are 0.516, 0.581, 0.646 and 0.711.
    /// </summary>
    public virtual IEnumerator Start()
    {
        while (true)
        {
            if (gameObject.name == "ui-bomb-on")
            {
                Vector3 _pos2 = transform.position;
                _pos2.x = (Screen.width * 0.5f + 10 + 6) / (float)Screen.width * 1.0f;
                transform.position = _pos2;
                Vector3 _pos3 = transform.position;
                // This reduces to 8 / Screen.height, a gap of 8 pixels above the bottom edge. On
                // an 800-pixel-high screen it equals 0.01.
                _pos3.y = (1.0f - (Screen.height * 1.0f - 8.0f) / (float)Screen.height * 1.0f);
                transform.position = _pos3;
            }

            if (gameObject.name == "ui-shotgun-on")
            {
                Vector3 _pos4 = transform.position;
                _pos4.x = (Screen.width * 0.5f + 10 + 6 + 55 + 10) / (float)Screen.width * 1.0f;
                transform.position = _pos4;
                Vector3 _pos5 = transform.position;
                _pos5.y = (1.0f - (Screen.height * 1.0f - 8.0f) / (float)Screen.height * 1.0f);
                transform.position = _pos5;
            }

            if (gameObject.name == "ui-tesla-on")
            {
                Vector3 _pos6 = transform.position;
                _pos6.x = (Screen.width * 0.5f + 10 + 6 + 55 + 10 + 55 + 10) / (float)Screen.width * 1.0f;
                transform.position = _pos6;
                Vector3 _pos7 = transform.position;
                _pos7.y = (1.0f - (Screen.height * 1.0f - 8.0f) / (float)Screen.height * 1.0f);
                transform.position = _pos7;
            }

            if (gameObject.name == "ui-dynamite-on")
            {
                Vector3 _pos8 = transform.position;
                _pos8.x = (Screen.width * 0.5f + 10 + 6 + 55 + 10 + 55 + 10 + 55 + 10) / (float)Screen.width * 1.0f;
                transform.position = _pos8;
                Vector3 _pos9 = transform.position;
                _pos9.y = (1.0f - (Screen.height * 1.0f - 8.0f) / (float)Screen.height * 1.0f);
                transform.position = _pos9;
            }

            yield return new UnityEngine.WaitForSeconds(5);
        }
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
