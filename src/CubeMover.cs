/*
 * Moves this object one unit along x every frame, so speed follows frame rate.
 */
using UnityEngine;

public class CubeMover : MonoBehaviour {
	Vector3 movement = new Vector3(1,0,0);

	void Start () {
	
	}

	void Update () {
		transform.position += movement;
	}
}
