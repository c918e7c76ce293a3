/*
 * On any trigger contact, moves this object to the entering collider's position.
 */
using UnityEngine;

public class daballthathitsdabutton : MonoBehaviour {

	public GameObject sphere;
	public Vector3 daMove;
	void OnTriggerEnter(Collider data)
	{
		transform.position += data.gameObject.transform.position - transform.position;
		
	}
}
