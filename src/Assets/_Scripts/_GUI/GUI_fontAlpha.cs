/*
 * Sets alpha once at start: 0.4 on the GUIText material of each object in lista and 0.5 on the
 * renderer material of each object in listaMesh, skipping empty or destroyed entries.
 */
using UnityEngine;

[System.Serializable]
public class GUI_fontAlpha : MonoBehaviour
{
	public System.Collections.Generic.List<GameObject> lista;
	public System.Collections.Generic.List<GameObject> listaMesh;
	
	// Use this for initialization
	public void Start ()
	{
		for (int i = 0; i < lista.Count; i++) {
			if (lista[i]) {
				Color c = lista[i].guiText.material.color;
				c.a = 0.4f;
				lista[i].guiText.material.color = c;
			}
		}
		
		for (int j = 0; j < listaMesh.Count; j++) {
			if (listaMesh[j]) {
				Color c = listaMesh[j].renderer.material.color;
				c.a = 0.5f;
				listaMesh[j].renderer.material.color = c;
			}
		}
	}
}
