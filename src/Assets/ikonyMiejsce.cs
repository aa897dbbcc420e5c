using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ikonyMiejsce : MonoBehaviour
{
    public ikonyMiejsce()
    {
    }

    public virtual IEnumerator Start()
    {
        while (true)
        {
            if (gameObject.name == "ui-bomb-on")
            {
                float __size2;
                Vector3 __vector2;
                Vector3 _pos2 = transform.position;
                _pos2.x = __size2 = (Screen.width * 0.5f + 10 + 6) / (float)Screen.width * 1.0f;
                transform.position = __vector2 = _pos2;
                float __size3;
                Vector3 __vector3;
                Vector3 _pos3 = transform.position;
                _pos3.y = __size3 = (1.0f - (Screen.height * 1.0f - 8.0f) / (float)Screen.height * 1.0f);
                transform.position = __vector3 = _pos3;
            }

            if (gameObject.name == "ui-shotgun-on")
            {
                float __size4;
                Vector3 __vector4;
                Vector3 _pos4 = transform.position;
                _pos4.x = __size4 = (Screen.width * 0.5f + 10 + 6 + 55 + 10) / (float)Screen.width * 1.0f;
                transform.position = __vector4 = _pos4;
                float __size5;
                Vector3 __vector5;
                Vector3 _pos5 = transform.position;
                _pos5.y = __size5 = (1.0f - (Screen.height * 1.0f - 8.0f) / (float)Screen.height * 1.0f);
                transform.position = __vector5 = _pos5;
            }

            if (gameObject.name == "ui-tesla-on")
            {
                float __size6;
                Vector3 __vector6;
                Vector3 _pos6 = transform.position;
                _pos6.x = __size6 = (Screen.width * 0.5f + 10 + 6 + 55 + 10 + 55 + 10) / (float)Screen.width * 1.0f;
                transform.position = __vector6 = _pos6;
                float __size7;
                Vector3 __vector7;
                Vector3 _pos7 = transform.position;
                _pos7.y = __size7 = (1.0f - (Screen.height * 1.0f - 8.0f) / (float)Screen.height * 1.0f);
                transform.position = __vector7 = _pos7;
            }

            if (gameObject.name == "ui-dynamite-on")
            {
                float __size8;
                Vector3 __vector8;
                Vector3 _pos8 = transform.position;
                _pos8.x = __size8 = (Screen.width * 0.5f + 10 + 6 + 55 + 10 + 55 + 10 + 55 + 10) / (float)Screen.width * 1.0f;
                transform.position = __vector8 = _pos8;
                float __size9;
                Vector3 __vector9;
                Vector3 _pos9 = transform.position;
                _pos9.y = __size9 = (1.0f - (Screen.height * 1.0f - 8.0f) / (float)Screen.height * 1.0f);
                transform.position = __vector9 = _pos9;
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
