/*
 * Reports how many direct children this object has; grandchildren are not counted.
 */
using UnityEngine;

public class poziom_procentHexow : MonoBehaviour
{
	void Start()
	{
	}

	void Update()
	{
	}

	public int IloscHexow()
	{
		return transform.childCount;
	}
}
