/*
 * Hides this object's renderer when anything enters its trigger.
 */
using UnityEngine;

public class jumpPowerUp : MonoBehaviour {

	public GameObject cube;
	public GameObject character;

	void OnTriggerEnter(Collider data)
	{

				renderer.enabled = false;
				

	}
}
