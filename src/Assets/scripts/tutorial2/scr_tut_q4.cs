/*
 * Keeps a line drawn from this object to pozycja each frame, as long as trzymajPozycje is set and
 * a LineRenderer exists.
 */
using UnityEngine;

public class tut_q4_scr : MonoBehaviour
{
	public bool aktywny = true;
	public KeyCode przycisk;
	public LineRenderer line;
	public Transform pozycja;
	public bool trzymajPozycje = true;
	
		void Start ()
	{		
		line = (LineRenderer)(gameObject.GetComponent(typeof(LineRenderer)));
	}
	
		void Update()
	{
		if(line && trzymajPozycje)
		{
			line.SetPosition(0, transform.position);
			line.SetPosition(1, pozycja.position);
		}
	}
}
