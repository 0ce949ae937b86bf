using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in's engine is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a new run of the game and reads what it prints.
public abstract class SceneTest {
	protected readonly StringWriter output = new StringWriter();
	protected SceneTest() {
		Engine.Reset();
		Console.SetOut(this.output);
	}
	protected static Sounds AddSounds(params string[] clips) {
		var sounds = (Sounds)new GameObject("Sounds").AddComponent(typeof(Sounds));
		sounds.clips = Array.ConvertAll(clips, clip => new AudioClip { name = clip });
		return sounds;
	}
}

public class LevelSelectTests : SceneTest {
	// A half-size screen; in design units levels stand at x 10, 120, 230, 340 and y 150, 270, 390,
	// 100 wide, and the next and previous page buttons at (550, 1000) and (150, 1000).
	private void Open(ScrolType scroltype) {
		Screen.width = 400;
		Screen.height = 640;
		AddSounds("click");
		var gui = (level_gui)new GameObject("Level Select").AddComponent(typeof(level_gui));
		gui.backGround = new Texture2D(800, 1280) { name = "bg" };
		gui.gui_skin = new GUISkin { customStyles = new GUIStyle[4] };
		for (var i = 0; i < 4; i++) {
			gui.gui_skin.customStyles[i] = new GUIStyle { normal = { background = new Texture2D(100, 100) } };
		}
		gui.totalLevels = 25;
		gui.rows_col = new Vector2(3f, 4f);
		gui.scroltype = scroltype;
		gui.pos = new Vector2(10f, 30f);
		gui.icondistance = new Vector2(10f, 120f);
		gui.pages_buttons_pos = new Vector2(200f, 1000f);
		Engine.Frame(0.02f);
	}
	// Clicks a design point on the half-size screen and runs the frame that sees it.
	private static void Click(float x, float y) {
		Input.Click(x / 2f, y / 2f);
		Engine.Frame(0.02f);
	}
	private static string Button(string text) {
		return GUI.drawn.Find(line => line.StartsWith("Button \"" + text + "\""));
	}
	private static int PageButtons() {
		return GUI.drawn.FindAll(line => line.StartsWith("Button \"\"")).Count;
	}

	[Fact]
	public void OpensOnThePlayersPageWithItsColours() {
		PlayerPrefs.SetInt("levelCompleted", 14);
		this.Open(ScrolType.pages);
		Assert.Equal(0.5f, GUI.matrix.m00);
		Assert.StartsWith("Texture \"bg\" (x:0.00, y:0.00, width:800.00, height:1280.00) " + Color.yellow, GUI.drawn[0]);
		Assert.StartsWith("Label \"MISSIONS\"", GUI.drawn[1]);
		Assert.Null(Button("12"));
		Assert.EndsWith(Color.green.ToString(), Button("13"));
		Assert.EndsWith(Color.gray.ToString(), Button("15"));
		Assert.Null(Button("25"));
		// Frames longer than a third of a second reach each colour; after starting clear it swaps
		// to green, then black, every other frame.
		foreach (var colour in new[] { new Color(), new Color(), Color.green, Color.green, Color.black, Color.black, Color.green }) {
			Engine.Frame(0.34f);
			Assert.EndsWith(colour.ToString(), Button("14"));
		}
	}

	[Fact]
	public void PicksAnUnlockedLevelAndNotALockedOne() {
		PlayerPrefs.SetInt("levelCompleted", 5);
		this.Open(ScrolType.pages);
		Click(280f, 200f);
		Assert.Equal("sound: click\nload level: MainPlayScene\n", this.output.ToString());
		Assert.Equal(2, PlayerPrefs.GetInt("nextlevel", -1));
		Click(60f, 350f);
		Assert.Equal(4, PlayerPrefs.GetInt("nextlevel", -1));
		this.output.GetStringBuilder().Clear();
		Click(170f, 350f);
		Assert.Equal("", this.output.ToString());
		Assert.Equal(4, PlayerPrefs.GetInt("nextlevel", -1));
	}

	[Fact]
	public void PagesThroughTheLevelsFromTheFirstWithNothingSaved() {
		this.Open(ScrolType.pages);
		Assert.EndsWith(Color.gray.ToString(), Button("2"));
		Assert.Equal(1, PageButtons());
		Click(600f, 1050f);
		Click(600f, 1050f);
		Engine.Frame(0.02f);
		Assert.Equal("sound: click\nsound: click\n", this.output.ToString());
		Assert.NotNull(Button("25"));
		Assert.Null(Button("24"));
		Assert.Equal(1, PageButtons());
		Click(200f, 1050f);
		Engine.Frame(0.02f);
		Assert.NotNull(Button("24"));
		Assert.Equal(2, PageButtons());
	}

	[Theory]
	[InlineData(ScrolType.none)]
	[InlineData(ScrolType.slide)]
	public void DrawsNoPageButtonsUnlessPaged(ScrolType scroltype) {
		this.Open(scroltype);
		Assert.Equal(0, PageButtons());
	}

	[Fact]
	public void EscapeGoesBack() {
		this.Open(ScrolType.pages);
		Assert.Equal("", this.output.ToString());
		Input.Press(KeyCode.Escape);
		Engine.Frame(0.02f);
		Assert.Equal("load level: 0\n", this.output.ToString());
	}
}
