/*
 * Spawns level, wave and boss prefabs as children of this object at fixed local offsets, so they
 * move with it.
 */
using UnityEngine;

public class kam_info : MonoBehaviour {

    public Transform lvlPrefab;
    public Transform wavePrefab;
    public Transform bossPrefab;
    // Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
    public virtual void NextLvl() {
        Transform lvl = (Transform)Instantiate(lvlPrefab, transform.position, transform.rotation);
        lvl.transform.parent = gameObject.transform;
        // Set after parenting, the local position overrides the spawn position: 1 up and 4
        // forward.
        lvl.transform.localPosition = new Vector3(0, 1, 4);
    }

    public virtual void NextWave() {
        Transform fala = (Transform)Instantiate(wavePrefab, transform.position, transform.rotation);
        fala.transform.parent = gameObject.transform;
        fala.transform.localPosition = new Vector3(0, 1, 4);
    }
    public virtual void Boss() {
        Transform boss = (Transform)Instantiate(bossPrefab, transform.position, transform.rotation);
        boss.transform.parent = gameObject.transform;
        // The boss prefab sits level with this object and farther out, 6 forward.
        boss.transform.localPosition = new Vector3(0, 0, 6f);
    }

	public virtual void Main () {
	
	}
}
