/*
 * Drops a bomba every coIleBomba seconds, the first one interval after Start, but only while
 * ground is within reach below.
 */
using UnityEngine;

public class mob_Steambird_bombarduj : MonoBehaviour
{
    public int myMask;
    public Transform bomba;
    public float coIleBomba = 2.5f;
    
    void Start ()
    {
        // Overwrites any inspector value; 1 << 11 is 2048, so the ray hits layer 11 only.
        myMask = 1 << 11; //podloga terenu
        InvokeRepeating("Bombarduj", coIleBomba, coIleBomba);
	}

    public void Bombarduj()
    {
        if (Physics.Raycast(transform.position, -transform.up, 10.8f, myMask))
        {
            Instantiate(bomba, transform.position - new Vector3(0, 1.3f, 0), transform.rotation);
        }
    }
}
