/*
 * Makes this object follow a target at ground height (y = 0), offset by dodajX and dodajZ. When
 * doPijaki is true, the target is the object tagged Player. Start snaps the object onto the
 * target, and Update eases it toward the target each frame. The object deactivates itself once the
 * target is gone.
 */
using UnityEngine;

public class wyrownajDoPijaki : MonoBehaviour {

	public Transform pijaka;
	
	public float dodajX;
	public float dodajZ;
	
	public float opoznienie;
	
	public bool doPijaki = true;
	
	void Start () {
		opoznienie = Gracz1Stat.szybkosc*1.1f;
		if(doPijaki)
		pijaka = GameObject.FindGameObjectWithTag("Player").transform;
		transform.position = pijaka.position;
	}

	
	
	void Update () {
		
		//jeżeli pijaka nie ma, to wydupcz cosia
		if(pijaka)
		transform.position = Vector3.Lerp(transform.position, new Vector3(pijaka.position.x+dodajX,0,pijaka.position.z+dodajZ), Time.deltaTime * opoznienie);			
		else
		gameObject.SetActiveRecursively(false);
	}
}
