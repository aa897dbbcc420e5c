/*
 * Chases the object tagged Player. Update slides this object along its facing and turns it toward
 * the target, and a raycast repeated every 0.4 seconds makes it jump over obstacles. Forward
 * movement stops within zasiegAtaku and while the jump flag set by PatrzNaPrzod is true.
 */
using UnityEngine;

[System.Serializable]
public class aiFallow : MonoBehaviour{
	Transform target;
	public float moveSpeed = 2;
	public float rotationSpeed = 2;
	public float zasiegAtaku = 1.5f;
	int myMask;
	Transform myTransform;
	public float animationSpeed;
	public AnimationClip idleAnimation;
	public AnimationClip runAnimation;
	public AnimationClip shootAnimation;
	public bool skacze;
	public float wysokoscPatrzenia = 0.1f;
	public float dlugoscPatrzenia = 0.8f;
	public float mocSkoku = 6f;
	
	public virtual void Awake () {
		myTransform = transform;
	}
	
	public virtual void Start () {
		myMask = 2048;
		target = GameObject.FindWithTag("Player").transform;
		InvokeRepeating("PatrzNaPrzod", 0, 0.4f);
	}
	
	public virtual void Update () {
		if(!((Vector3.Distance(myTransform.position, target.position)) <= (zasiegAtaku)) && !(skacze)){
			myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime;
		}
		// Aiming at the target's position at this object's own height keeps the turn horizontal,
		// so the object never pitches up or down.
		myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(new Vector3(target.position.x, myTransform.position.y, target.position.z) - myTransform.position), rotationSpeed * Time.deltaTime);
	}
	
	public virtual void PatrzNaPrzod () {
		// The ray starts wysokoscPatrzenia above the pivot, reaches dlugoscPatrzenia ahead and
		// only tests layers in myMask; skacze stays set until a later check finds the path clear.
		if((Physics.Raycast(transform.position + new Vector3(0, wysokoscPatrzenia, 0), (transform.forward), dlugoscPatrzenia, myMask))){
			skacze = true;
			(transform.rigidbody).AddForce(Vector3.up * mocSkoku, ForceMode.Impulse);
		}
		else{
			skacze = false;
		}
	}
	
}
