// The start: plays the engine's part for one small scene of the real scripts, one frame per line of input.
using UnityEngine;

// Only objects registered here get Awake, Start and Update, and only they can be named after enter
// or exit; the sprite objects stay out of it.
Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();
// Reusing a name replaces the earlier entry, so that object would stop getting messages.
GameObject Add(string name, float x, float y, float z) {
	GameObject made = new GameObject();
	made.transform.position = new Vector3(x, y, z);
	scene[name] = made;
	return made;
}

GameObject player = Add("player", 3, 2, 3);
GameObject idle = new GameObject(), walkLeft = new GameObject(), walkRight = new GameObject();
walkLeft.SetActive(false);
walkRight.SetActive(false);
player.AddComponent<InputController>();
SpriteController sprites = player.AddComponent<SpriteController>();
sprites.isMainCharacter = true;
sprites.idleSprite = idle;
sprites.walkLeftSprite = walkLeft;
sprites.walkRightSprite = walkRight;
player.AddComponent<RestartGame>();
player.AddComponent<newCharacterController>();
// Every enter and exit passes this collider, so triggers always see the player as the one touching
// them.
Collider playerCollider = player.AddComponent<Collider>();
GameObject cube = Add("cube", 0, 1, 0);
cube.AddComponent<CubeMover>();
Add("example", 0, 0, 0).AddComponent<Example>();
GameObject platform = Add("platform", 0, 1, 5);
platform.AddComponent<PlatformMover>();
button plate = Add("plate", 3, 2, 5).AddComponent<button>();
plate.toMove = platform;
plate.moveTo = new Vector3(0, 4, 0);
GameObject ball = Add("ball", 6, 1, 3);
ball.AddComponent<daballthathitsdabutton>();
GameObject powerUp = Add("powerUp", 3, 2, 8);
powerUp.AddComponent<jumpPowerUp>();
Renderer powerUpRenderer = powerUp.AddComponent<Renderer>();

// Each object gets Awake before any object gets Start.
foreach (GameObject item in scene.Values) item.SendMessage("Awake");
foreach (GameObject item in scene.Values) item.SendMessage("Start");

string line;
// Each input line is one frame, half a second long. Keys are cleared first, so only the single
// letters on this line count as held: "a enter plate" holds a and triggers the plate.
while ((line = Console.ReadLine()) != null) {
	Time.time += 0.5f;
	Input.heldKeys.Clear();
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	string drop = null;
	for (int i = 0; i < words.Length; i++) {
		// enter, exit and drop each take the next word as their argument. A missing word or an
		// unknown name throws, and other longer words are ignored.
		if (words[i] == "enter") scene[words[++i]].SendMessage("OnTriggerEnter", playerCollider);
		else if (words[i] == "exit") scene[words[++i]].SendMessage("OnTriggerExit", playerCollider);
		else if (words[i] == "drop") drop = words[++i];
		else if (words[i].Length == 1) Input.heldKeys.Add(words[i]);
	}
	// Gravity: the player falls after its touches.
	if (drop != null) player.transform.position = new Vector3(player.transform.position.x, float.Parse(drop), player.transform.position.z);
	// Update runs after the touches and the drop, so the scripts see this frame's state.
	foreach (GameObject item in scene.Values) item.SendMessage("Update");
	// This reports walkRight whenever idle and walkLeft are both off.
	string shown = idle.activeSelf ? "idle" : walkLeft.activeSelf ? "walkLeft" : "walkRight";
	Console.WriteLine($"sprite {shown} player {player.transform.position} cube {cube.transform.position} platform {platform.transform.position} ball {ball.transform.position} powerUp renderer {(powerUpRenderer.enabled ? "on" : "off")}");
}
