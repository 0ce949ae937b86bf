/*
 * Draws a paged grid of level-select buttons with immediate-mode GUI on an 800x1280 virtual canvas
 * that AutoResize stretches to the screen. Start reads the highest unlocked level from PlayerPrefs
 * and opens the page holding it. Level_Buttons colors each button as done, current or locked, and
 * clicking an unlocked one stores its zero-based index as "nextlevel" and loads the play scene.
 * LateUpdate pulses the current-level color and loads scene 0 on Escape.
 */
using UnityEngine;

[System.Serializable]
public class level_gui : MonoBehaviour {
	private Texture level_texture;
	public Texture backGround;
	private float Swidth;
	private float Sheight;
	public GUISkin gui_skin;
	private int level_unlocked;
	private Vector4 color_current_level;
	private Vector4 color_current_level2;
	private float time_count;
	private int currentpage;
	private int totalpages;
	public Vector2 pos;
	public Vector2 titlepos;
	public Vector2 icondistance;
	public Vector2 rows_col;
	public ScrolType scroltype;
	public Vector2 pages_buttons_pos;
	public int totalLevels;
	public virtual void Start() {
		Swidth = 800;
		Sheight = 1280;
		level_unlocked = PlayerPrefs.GetInt("levelCompleted", 1);
		// Pages are zero-based: with 12 buttons per page, level 13 gives (13-1)/12 = page 1.
		currentpage = (int)((level_unlocked - 1) / (rows_col.x * rows_col.y));
		// This is the last page's index, not a count: 24 levels at 12 per page gives 1.
		totalpages = (int)((totalLevels - 1) / (rows_col.x * rows_col.y));
		time_count = 0;
		Time.timeScale = 1;
	}
	private void LateUpdate() {
		Color_Transform();
		if (Input.GetKeyDown(KeyCode.Escape)) Application.LoadLevel(0);
	}
	public virtual void OnGUI() {
		// The matrix is set before any drawing, so every rect below is in 800x1280 design units.
		AutoResize((int)Swidth, (int)Sheight);
		if (backGround != null) BackGround(backGround);
		GUI.Label(new Rect(titlepos.x, titlepos.y, 100, 100), "MISSIONS", gui_skin.customStyles[1]);
		Level_Buttons();
		if (scroltype != ScrolType.none) Create_ScrolType();
	}
	private void Create_ScrolType() {
		if (scroltype == ScrolType.pages) {
			Texture2D next_page = gui_skin.customStyles[2].normal.background;
			if (currentpage < totalpages && GUI.Button(new Rect(Swidth / 2 + pages_buttons_pos.x - next_page.width / 2, pages_buttons_pos.y, next_page.width, next_page.height), string.Empty, gui_skin.customStyles[2])) {
				currentpage++;
				((Sounds)GameObject.Find("Sounds").GetComponent(typeof(Sounds))).Others(0);
			}
			if (currentpage > 0 && GUI.Button(new Rect(Swidth / 2 - pages_buttons_pos.x - next_page.width / 2, pages_buttons_pos.y, next_page.width, next_page.height), string.Empty, gui_skin.customStyles[3])) {
				currentpage--;
				((Sounds)GameObject.Find("Sounds").GetComponent(typeof(Sounds))).Others(0);
			}
		}
	}
	private void Level_Buttons() {
		// Numbering continues from earlier pages; level_num is incremented before use, so page 0
		// starts at 1.
		int level_num = (int)(rows_col.x * rows_col.y * currentpage);
		if (level_texture == null) level_texture = gui_skin.customStyles[0].normal.background;
		for (int j = 0; j < rows_col.x; j++) {
			for (int i = 0; i < rows_col.y; i++) {
				level_num++;
				if (level_num > totalLevels) {
					// This leaves only the inner loop; later rows increment past totalLevels and
					// break at once.
					break;
				}
				if (level_num < level_unlocked) {
					// customStyles[0] is shared by all buttons, so its colors are reset before
					// each one is drawn.
					gui_skin.customStyles[0].normal.textColor = Color.green;
					gui_skin.customStyles[0].hover.textColor = Color.white;
				} else if (level_num == level_unlocked) {
					gui_skin.customStyles[0].normal.textColor = color_current_level;
					gui_skin.customStyles[0].hover.textColor = Color.white;
				} else {
					gui_skin.customStyles[0].normal.textColor = Color.gray;
					gui_skin.customStyles[0].hover.textColor = Color.gray;
				}
				if (GUI.Button(new Rect(pos.x + i * level_texture.width + icondistance.x * i, pos.y + icondistance.y * (j + 1), level_texture.width, level_texture.height), level_num.ToString(), gui_skin.customStyles[0])) {
					if (level_num <= level_unlocked) {
						((Sounds)GameObject.Find("Sounds").GetComponent(typeof(Sounds))).Others(0);
						// Saved zero-based: clicking level 5 stores 4.
						PlayerPrefs.SetInt("nextlevel", level_num - 1);
						Application.LoadLevel("MainPlayScene");
					}
				}
			}
		}
	}
	private void Color_Transform() {
		// Each frame eases toward the target color, and the target toggles between green and black
		// every 0.5 s, producing a pulse.
		color_current_level = Vector4.Lerp(color_current_level, color_current_level2, Time.deltaTime * 3);
		time_count = time_count + Time.deltaTime;
		if (time_count > 0.5f) {
			time_count = 0;
			if (color_current_level2 == (Vector4)Color.green) color_current_level2 = Color.black; else color_current_level2 = Color.green;
		}
	}
	private void BackGround(Texture bg) {
		GUI.color = Color.yellow;
		GUI.DrawTexture(new Rect(0, 0, Swidth, Sheight), bg);
		GUI.color = Color.white;
	}
	public virtual void AutoResize(int screenWidth, int screenHeight) {
		Vector2 resizeRatio = new Vector2(Screen.width / (float)screenWidth, Screen.height / (float)screenHeight);
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(resizeRatio.x, resizeRatio.y, 1f));
	}
	public virtual void Main() {
	}
}
