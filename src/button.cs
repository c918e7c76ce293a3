using UnityEngine;

public class button : MonoBehaviour {

	public GameObject toMove;
	public Vector3 moveTo;
	private Vector3 startPos;

	private bool isMoving;
	private float startTime;

	public float overTime = 2.0f;

	// Use this for initialization
	void Start () {
		// Both moves are relative to this position, so moveTo is an offset, not a world point.
		startPos = toMove.transform.position;
	}
	
	// Update is called once per frame
	void Update () {

		if (isMoving){
			// The fraction passes 1 after overTime seconds and Lerp clamps it, so the object stops
			// at startPos + moveTo.
			toMove.transform.position = Vector3.Lerp(startPos, moveTo + startPos, (Time.time-startTime)/overTime);
		}
		else {
			if (toMove.transform.position != startPos){
					toMove.transform.position = Vector3.Lerp(moveTo + startPos, startPos, (Time.time-startTime)/overTime);
				}
		}

	}
	void OnTriggerEnter(Collider data){
		isMoving = true;
		startTime = Time.time;
		
	}
	void OnTriggerExit(Collider data){
		isMoving = false;
		// Dated so that the return starts where the slide out got to.
		startTime = Time.time - overTime + Mathf.Min(Time.time - startTime, overTime);
	}
}
