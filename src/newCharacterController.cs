using UnityEngine;

/// <summary>
/// Both methods are empty, so only the inherited behaviour applies.
/// </summary>
public class newCharacterController : CharacterMotorMovement {

	// Use this for initialization
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
