/*
 * Checks each script on its own: a test builds bare GameObjects, attaches the script, sends the
 * engine's messages by hand in the order a frame would, and asserts on positions, active flags,
 * renderer state or console output. Time.time and Input.heldKeys are set directly before the
 * message that reads them, since the stub engine never advances them itself.
 */
using UnityEngine;
using Xunit;

// One class: Input, Time and InputController.me are static, so these must not run in parallel.
public class ScriptTests {
	static GameObject At(float x, float y, float z) {
		GameObject made = new GameObject();
		made.transform.position = new Vector3(x, y, z);
		return made;
	}

	[Fact]
	public void CubeMoverMovesOneUnitAlongXEachUpdate() {
		GameObject cube = At(0, 1, 0);
		cube.AddComponent<CubeMover>();
		cube.SendMessage("Update");
		cube.SendMessage("Update");
		Assert.Equal(new Vector3(2, 1, 0), cube.transform.position);
	}

	[Fact]
	public void ExampleLogsEachUpdate() {
		GameObject example = new GameObject();
		example.AddComponent<Example>();
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		example.SendMessage("Update");
		Assert.Equal("Da C#" + Environment.NewLine, output.ToString());
	}

	[Fact]
	public void RestartGamePutsBackOnlyAtOrBelowTheLimit() {
		GameObject player = At(0, 1, 0);
		player.AddComponent<RestartGame>();
		player.SendMessage("Update");
		Assert.Equal(new Vector3(3, 2, 3), player.transform.position);
		// At y = 1 the player was put back to (3, 2, 3); at 1.2 it must stay, so the limit lies
		// between the two heights.
		player.transform.position = new Vector3(0, 1.2f, 0);
		player.SendMessage("Update");
		Assert.Equal(new Vector3(0, 1.2f, 0), player.transform.position);
	}

	[Fact]
	public void ButtonSlidesToMoveOutAndBack() {
		GameObject platform = At(1, 1, 1);
		button plate = new GameObject().AddComponent<button>();
		plate.toMove = platform;
		plate.moveTo = new Vector3(0, 4, 0);
		plate.gameObject.SendMessage("Start");
		// These are the expected heights, half a second apart. The platform climbs one unit per
		// frame from 1 to 5 (its start plus moveTo.y) and holds there. It falls back after the
		// exit at frame 6, and after the enter at frame 11 it turns back from 3 at the exit at
		// frame 13. Each change of direction shows one frame after the enter or exit.
		float[] heights = { 1, 2, 3, 4, 5, 5, 5, 4, 3, 2, 1, 1, 2, 3, 2, 1 };
		for (int frame = 0; frame < heights.Length; frame++) {
			Time.time = 10 + frame * 0.5f;
			// These bare colliders have no GameObject, so any read of their transform would throw
			// a NullReferenceException.
			if (frame == 0 || frame == 11) plate.gameObject.SendMessage("OnTriggerEnter", new Collider());
			if (frame == 6 || frame == 13) plate.gameObject.SendMessage("OnTriggerExit", new Collider());
			plate.gameObject.SendMessage("Update");
			Assert.Equal(new Vector3(1, heights[frame], 1), platform.transform.position);
		}
	}

	[Fact]
	public void BallSnapsToWhatTouchesIt() {
		GameObject ball = At(6, 1, 3);
		ball.AddComponent<daballthathitsdabutton>();
		// The collider sits on an object at (3, 2, 3), the position the ball is expected to take.
		ball.SendMessage("OnTriggerEnter", At(3, 2, 3).AddComponent<Collider>());
		Assert.Equal(new Vector3(3, 2, 3), ball.transform.position);
	}

	[Fact]
	public void JumpPowerUpHidesItsRenderer() {
		GameObject powerUp = new GameObject();
		powerUp.AddComponent<jumpPowerUp>();
		Renderer renderer = powerUp.AddComponent<Renderer>();
		powerUp.SendMessage("OnTriggerEnter", new Collider());
		Assert.False(renderer.enabled);
	}

	[Fact]
	public void SpriteFollowsHeldKeysAndIdlesOnRelease() {
		GameObject player = new GameObject(), idle = new GameObject(), walkLeft = new GameObject(), walkRight = new GameObject();
		walkLeft.SetActive(false);
		walkRight.SetActive(false);
		player.AddComponent<InputController>();
		SpriteController sprites = player.AddComponent<SpriteController>();
		sprites.isMainCharacter = true;
		sprites.idleSprite = idle;
		sprites.walkLeftSprite = walkLeft;
		sprites.walkRightSprite = walkRight;
		player.SendMessage("Awake");
		Input.heldKeys.Add("a");
		player.SendMessage("Update");
		Assert.True(walkLeft.activeSelf && !idle.activeSelf);
		// a stays held, so with both keys down the right walk is expected to win.
		Input.heldKeys.Add("d");
		player.SendMessage("Update");
		Assert.True(walkRight.activeSelf && !walkLeft.activeSelf);
		Input.heldKeys.Clear();
		player.SendMessage("Update");
		Assert.True(idle.activeSelf && !walkRight.activeSelf);
	}
}
