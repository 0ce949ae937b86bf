using System;
using UnityEngine;
using Xunit;

public class ScriptTests : SceneTest {
	[Fact]
	public void BannerSlidesInHoldsSendsItsMessageSlidesOutAndGoes() {
		var store = new GameObject("Store");
		store.AddComponent(typeof(handler));
		var banner = new GameObject("Banner");
		banner.transform.position = new Vector3(0f, 10f, 0f);
		var slide = (slidinganimation)banner.AddComponent(typeof(slidinganimation));
		slide.targetpostion = Vector3.zero;
		slide.lastpostion = new Vector3(0f, 10f, 0f);
		slide.speed = 5f;
		slide.staytime = 1f;
		slide.sfxclip = new AudioClip { name = "whoosh" };
		slide.targetobject = store;
		slide.targetmethod = "RateBtn";
		int sound = -1, message = -1, frame = 0;
		// The cap of 1000 frames stops the loop if the banner is never destroyed.
		for (; frame < 1000 && GameObject.Find("Banner") != null; frame++) {
			Engine.Frame(0.02f);
			var text = this.output.ToString();
			if (sound < 0 && text.Contains("sound: whoosh")) {
				sound = frame;
				// The whoosh must sound only once the banner has reached its target, within 0.1.
				Assert.True(Vector3.Distance(banner.transform.position, Vector3.zero) < 0.1f);
			}
			if (message < 0 && text.Contains("open url")) {
				message = frame;
			}
		}
		// The message must come more than staytime (1 s) after the sound. For example, a gap of 51
		// frames is 51 × 0.02 = 1.02 s.
		Assert.True(sound > 0 && (message - sound) * 0.02f > 1f && frame < 1000);
		// The match covers the whole output, so the sound and the URL each appear exactly once,
		// and in that order.
		Assert.Matches("^sound: whoosh\nopen url: [^\n]+details[^\n]+\n$", this.output.ToString());
		Assert.True(Vector3.Distance(banner.transform.position, slide.lastpostion) < 0.1f);
	}

	[Fact]
	public void StoreLinksOpenThroughSendMessage() {
		var store = new GameObject("Store");
		store.AddComponent(typeof(handler));
		store.SendMessage("MoreGameBtn");
		store.SendMessage("RateBtn");
		Assert.Equal("open url: https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en\nopen url: https://play.google.com/store/apps/details?id=com.example.bubbleshooter&hl=en\n", this.output.ToString());
	}

	[Fact]
	public void SoundsPlayTheirClipsAndThrowOutOfRange() {
		var sounds = AddSounds("click", "pop");
		Engine.Frame(0.02f);
		sounds.Others(1);
		Assert.Equal("sound: pop\n", this.output.ToString());
		// Index 2 is past the end of the two clips.
		Assert.Throws<IndexOutOfRangeException>(() => sounds.Others(2));
	}

	[Fact]
	public void CameraFitsTheScreensAspect() {
		Screen.width = 1080;
		Screen.height = 1920;
		var camera = new GameObject("Main Camera");
		((Camera)camera.AddComponent(typeof(Camera))).orthographicSize = 10f;
		camera.AddComponent(typeof(cameratest));
		Engine.Frame(0.02f);
		// 10 × 800/1280 × 1920/1080 ≈ 11.11, to four decimal places.
		Assert.Equal(10f / 1280 * 800 / 1080 * 1920, Camera.main.orthographicSize, 4);
	}

	[Fact]
	public void TransformHelpersMove() {
		var transform = new GameObject("Thing").transform;
		transform.position = new Vector3(1f, 2f, 3f);
		transform.SetX(5f);
		transform.MoveBy(dy: 2f);
		// SetX changes only x, and MoveBy(dy: 2) adds 2 to y: (1, 2, 3) becomes (5, 4, 3).
		Assert.Equal(new Vector3(5f, 4f, 3f), transform.position);
		transform.MoveBy(new Vector3(1f, 1f, 1f));
		transform.MoveBy(new Vector2(1f, 1f));
		// The 3D move gives (6, 5, 4), and the 2D move then adds only to x and y, giving (7, 6,
		// 4).
		Assert.Equal(new Vector3(7f, 6f, 4f), transform.position);
	}

	[Fact]
	public void LoggerFormatsStringsLogsOtherObjectsAndAsserts() {
		GameLogger.log("{0} levels", 25);
		GameLogger.log(25, "ignored");
		GameLogger.warn("{0} left", 3);
		GameLogger.error(7);
		GameLogger.assert(true);
		GameLogger.assert(false, "no clips");
		GameLogger.assert(false);
		// A first argument that is not a string is logged as it is, and the rest is dropped. A
		// failed assert with a message logs only an error. A failed assert without one logs an
		// empty message followed by a pause.
		Assert.Equal("log: 25 levels\nlog: 25\nwarning: 3 left\nerror: 7\nerror: assert failed! no clips\nerror: assert failed! \npause\n", this.output.ToString());
	}
}
