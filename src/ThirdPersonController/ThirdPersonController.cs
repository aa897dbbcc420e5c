using System;
using UnityEngine;

[System.Serializable]
public enum CharacterState {
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
}

[System.Serializable]
public enum Fade {
	In = 0,
	Out = 1,
}
