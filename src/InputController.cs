/*
 * Reports whether the a or d key is held, through a static instance that Awake assigns.
 */
using UnityEngine;

public class InputController : MonoBehaviour {

	public static InputController me;


	public bool LeftPressed{
		get{ return Input.GetKey("a");

		}
	}
	
	public bool rightPressed{
		get{ return Input.GetKey("d");
			
			}
		}

	void Awake(){
		me = this;
		
	}

	void Update(){
		
	}


	
	
	

}
