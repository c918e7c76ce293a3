using UnityEngine;

public class RestartGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Anything at or below 1.1 in height is snapped back to (3,2,3).
		if (transform.position.y <= 1.1) {
				transform.position = new Vector3(3,2,3);
		}
	}
}
