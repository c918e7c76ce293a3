// Stand-in for the character motor's movement class of the game's standard assets, which the project lacks.
using UnityEngine;

public class CharacterMotorMovement : MonoBehaviour {
}
