using UnityEngine;

public class Example : MonoBehaviour {

	// Use this for initialization
	void Start () {
			
	}	
	// Update is called once per frame
	void Update () {
		// Logs once per frame for as long as the object is active.
		Debug.Log ("Da C#");
	}
}
