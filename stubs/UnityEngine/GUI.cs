// Stands in for the Unity engine's immediate-mode GUI: it draws nothing, but keeps what the last
// frame drew, a line a control, and lets a click reach the first button that holds it.
using System.Collections.Generic;

namespace UnityEngine {
	public static class GUI {
		public static List<string> drawn = new List<string>();
		public static Color color = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1f, 1f, 1f));
		private static void Draw(string kind, string text, Rect position, Color color) {
			drawn.Add(string.Format("{0} \"{1}\" {2} {3}", kind, text, position, color));
		}
		public static void Label(Rect position, string text, GUIStyle style) {
			Draw("Label", text, position, style.normal.textColor);
		}
		public static bool Button(Rect position, string text, GUIStyle style) {
			Draw("Button", text, position, style.normal.textColor);
			var from = matrix.MultiplyPoint(new Vector3(position.x, position.y, 0f));
			var to = matrix.MultiplyPoint(new Vector3(position.x + position.width, position.y + position.height, 0f));
			var click = Input.click;
			if (click == null || click.Value.x < from.x || click.Value.x > to.x || click.Value.y < from.y || click.Value.y > to.y) {
				return false;
			}
			Input.click = null;
			return true;
		}
		public static void DrawTexture(Rect position, Texture image) {
			Draw("Texture", image.name, position, color);
		}
	}

	public class GUISkin : Object {
		public GUIStyle[] customStyles;
	}

	public class GUIStyle {
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
	}

	public class GUIStyleState {
		public Texture2D background;
		public Color textColor;
	}
}
