/*
 * Shows the sprite object that matches the character's movement state. For the main character,
 * Update turns held keys from InputController into a desired state, and d overrides a when both
 * are held. When the desired state differs from the current one, Update hides the current state's
 * sprite, shows the desired one, then records the change.
 */
using UnityEngine;

public class SpriteController : MonoBehaviour {
	public GameObject walkLeftSprite;
	public GameObject walkRightSprite;
	public GameObject idleSprite;
	public bool isMainCharacter;
	
	enum animationStates { IDLE, WALKLEFT, WALKRIGHT, JUMPING }
	
	
	
	
	animationStates currentState = animationStates.IDLE;
	animationStates desiredState = animationStates.IDLE;
	int vx;


	void Start(){
		


	}

	
	
		
		
		void Update()
		{
		
		if (isMainCharacter){
			desiredState = animationStates.IDLE;
			if(InputController.me.LeftPressed){
				Debug.Log("left pressed");
				desiredState = animationStates.WALKLEFT;

			}
			if (InputController.me.rightPressed){
				desiredState = animationStates.WALKRIGHT;
				
				
			}
			
		}
				
				
				
				
				
		
		
		
		
		
		if (currentState != desiredState)
		{
			Debug.Log ("something is pressed");
			// Switching on the old state hides its sprite before the desired state's sprite is
			// shown.
			switch(currentState)
			{
				case animationStates.IDLE:
				idleSprite.SetActive(false);
				if (desiredState == animationStates.WALKRIGHT){
					walkRightSprite.SetActive(true);
				}
				if (desiredState == animationStates.WALKLEFT){
					walkLeftSprite.SetActive(true);
				}
				break;
				
				case animationStates.WALKLEFT:
				walkLeftSprite.SetActive(false);
				if (desiredState == animationStates.WALKRIGHT){
					walkRightSprite.SetActive(true);
				}
				if (desiredState == animationStates.IDLE){
					idleSprite.SetActive(true);
				}
				break;
				
				case animationStates.WALKRIGHT:
				walkRightSprite.SetActive(false);
				if (desiredState == animationStates.WALKLEFT){
					walkLeftSprite.SetActive(true);
				}
				if (desiredState == animationStates.IDLE){
					idleSprite.SetActive(true);
				}
				break;
				
				
				
				
				
				
				
				
				
					
			}
				
			
			
			// Stored after the swap, so the next frame compares against the sprite now shown.
			currentState = desiredState;
			
		}
	}
		
}
