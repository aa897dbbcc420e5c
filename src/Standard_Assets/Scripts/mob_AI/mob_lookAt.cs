/*
 * Turns the object toward the player: with pion the Start coroutine slerps full 3D facing each
 * frame, and with poziom Update lerps yaw only toward a target shifted by ileDodacKierunek on
 * world x.
 */
using UnityEngine;
using System.Collections;

public class mob_lookAt : MonoBehaviour
{
    public Transform gracz;
    public float rotationSpeed = 2;
    public bool poziom;
    public bool pion;
    public bool x, y, z;
    public float ileDodacKierunek=0; //przesuniecie celu w osi x

    // Use this for initialization
    IEnumerator Start()
    {
        gracz = GameObject.FindWithTag("Player").transform;
        while (true)
        {
            //obrot w pionie w strone gracza
            if(pion)
            transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(gracz.position - transform.position), rotationSpeed * Time.deltaTime);

            yield return null;
        }
    }


    void Update()
    {
        if (poziom)
        {
            // Using the object's own height flattens the direction, so only yaw changes.
            Vector3 relativePos = new Vector3(gracz.position.x, transform.position.y, gracz.position.z) + new Vector3(ileDodacKierunek, 0, 0) - transform.position;
            // LookRotation of a zero vector has no defined facing, so an object exactly at the
            // target keeps its rotation.
            if (relativePos != Vector3.zero)
            {
                Quaternion rotation = Quaternion.LookRotation(relativePos);
                transform.rotation = Quaternion.Lerp(transform.rotation, rotation, Time.deltaTime * rotationSpeed);
            }
        }
    }
}
