// Does the engine's part: builds the scenes as an editor's inspector would fill them, and runs
// frames through the stand-in.
using System;
using UnityEngine;

// The screen is 1080 by 1920, so a point on the 800 by 1280 design canvas is scaled by 1.35 across
// and by 1.5 down. The same factors turn the design points below into click positions.
Screen.width = 1080;
Screen.height = 1920;
PlayerPrefs.SetInt("levelCompleted", 5);

// The level-select scene.
var mainCamera = new GameObject("Main Camera");
((Camera)mainCamera.AddComponent(typeof(Camera))).orthographicSize = 10f;
mainCamera.AddComponent(typeof(cameratest));
var sounds = (Sounds)new GameObject("Sounds").AddComponent(typeof(Sounds));
sounds.clips = new AudioClip[] { new AudioClip { name = "click" } };
var levels = (level_gui)new GameObject("Level Select").AddComponent(typeof(level_gui));
levels.backGround = new Texture2D(800, 1280) { name = "background" };
levels.gui_skin = new GUISkin { customStyles = new GUIStyle[] { Style(150, 150), Style(100, 100), Style(100, 100), Style(100, 100) } };
levels.totalLevels = 25;
levels.rows_col = new Vector2(3f, 4f);
levels.scroltype = ScrolType.pages;
levels.titlepos = new Vector2(350f, 80f);
levels.pos = new Vector2(40f, 50f);
levels.icondistance = new Vector2(40f, 150f);
levels.pages_buttons_pos = new Vector2(200f, 1000f);

// In the first frame each script gets Start, and then Update, LateUpdate and OnGUI run in that
// order.
Engine.Frame(0.02f);
// cameratest resizes the camera for the screen's aspect: 10 × 800/1280 × 1920/1080 ≈ 11.11.
Console.WriteLine("camera size: " + Camera.main.orthographicSize);
Console.WriteLine(string.Join(Environment.NewLine, GUI.drawn));
Console.WriteLine("click the next-page button");
// Design point (600, 1050) becomes screen point (810, 1575).
Input.Click(600f * 1.35f, 1050f * 1.5f);
Engine.Frame(0.02f);
// GUI.drawn holds only the last frame, so this second frame makes the listed buttons show the page
// as it is after the click.
Engine.Frame(0.02f);
Console.WriteLine(string.Join(Environment.NewLine, GUI.drawn.FindAll(line => line.StartsWith("Button"))));
Console.WriteLine("click the previous-page button, then level 3");
Input.Click(200f * 1.35f, 1050f * 1.5f);
Engine.Frame(0.02f);
// This clicks design point (515, 275), scaled the same way.
Input.Click(515f * 1.35f, 275f * 1.5f);
Engine.Frame(0.02f);
Console.WriteLine("nextlevel: " + PlayerPrefs.GetInt("nextlevel", -1));
Console.WriteLine("press Escape");
Input.Press(KeyCode.Escape);
Engine.Frame(0.02f);

// A banner that slides in and out again, then asks the store handler to rate the game.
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
var frames = 0;
// The banner is gone once slidinganimation destroys it, because the destroyed object leaves the
// scene at the end of that frame.
for (; GameObject.Find("Banner") != null; frames++) {
	Engine.Frame(0.02f);
}
Console.WriteLine("banner gone after " + frames + " frames");

// Only the background texture is set, so the text colour stays at the default Color, with every
// channel zero.
static GUIStyle Style(int width, int height) {
	return new GUIStyle { normal = { background = new Texture2D(width, height) } };
}
