/*
 * Enables this object's musicPlayer the first time the Rozwoj scene loads; later loads do nothing.
 */
using UnityEngine;

public class musicPlayer_wlacz : MonoBehaviour
{
	public bool wlaczPierwszy = false;

	void OnLevelWasLoaded()
	{
		if (Application.loadedLevelName == "Rozwoj")
		{
			if (!wlaczPierwszy)
			{
				wlaczPierwszy = true;
				gameObject.GetComponent<musicPlayer>().enabled = true;
			}
		}
	}
}
