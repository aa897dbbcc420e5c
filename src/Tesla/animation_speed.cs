/*
 * On start, sets the playback speed of the idle, Move, move, run and shot states to
 * animationSpeed, but only for states that exist on this object's Animation component; a missing
 * component is skipped.
 */
using UnityEngine;

[System.Serializable]
public class animation_speed : MonoBehaviour{
	Animation _animation;
	public float animationSpeed = 1;
	
	public virtual void Start () {
		_animation = (GetComponent(typeof(Animation)) as Animation);
		if(_animation){
			if((_animation["idle"])){
				_animation["idle"].speed = animationSpeed;
			}
			if((_animation["Move"])){
				_animation["Move"].speed = animationSpeed;
			}
			if((_animation["move"])){
				_animation["move"].speed = animationSpeed;
			}
			if((_animation["run"])){
				_animation["run"].speed = animationSpeed;
			}
			if((_animation["shot"])){
				_animation["shot"].speed = animationSpeed;
			}
		}
	}
	
}
