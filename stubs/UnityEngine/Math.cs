// Stands in for the Unity engine: its vectors, colours, rotations, matrices and rects.
using System;

namespace UnityEngine {
	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3();
		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static float Distance(Vector3 a, Vector3 b) {
			return MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) {
			t = Math.Clamp(t, 0f, 1f);
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	public struct Vector4 {
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
		public static Vector4 Lerp(Vector4 a, Vector4 b, float t) {
			t = Math.Clamp(t, 0f, 1f);
			return new Vector4(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t, a.w + (b.w - a.w) * t);
		}
		/// <summary>
		/// A match here needs every component to be exactly equal, while Unity's operator also
		/// counts vectors that differ by less than a small tolerance as equal.
		/// </summary>
		public static bool operator ==(Vector4 a, Vector4 b) {
			return a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
		}
		public static bool operator !=(Vector4 a, Vector4 b) {
			return !(a == b);
		}
	}

	public struct Color {
		public float r, g, b, a;
		public static readonly Color green = new Color(0f, 1f, 0f, 1f);
		public static readonly Color white = new Color(1f, 1f, 1f, 1f);
		public static readonly Color gray = new Color(0.5f, 0.5f, 0.5f, 1f);
		public static readonly Color black = new Color(0f, 0f, 0f, 1f);
		public static readonly Color yellow = new Color(1f, 0.92f, 0.016f, 1f);
		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
		public static implicit operator Vector4(Color c) {
			return new Vector4(c.r, c.g, c.b, c.a);
		}
		public static implicit operator Color(Vector4 v) {
			return new Color(v.x, v.y, v.z, v.w);
		}
		public override string ToString() {
			return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", this.r, this.g, this.b, this.a);
		}
	}

	// Only the identity rotation is had here.
	public struct Quaternion {
		public static readonly Quaternion identity = new Quaternion();
	}

	public struct Matrix4x4 {
		public float m00, m11, m22, m03, m13, m23;
		/// <summary>
		/// The rotation argument is not used, so the matrix holds only scale and translation, while
		/// Unity's TRS also rotates.
		/// </summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) {
			return new Matrix4x4 { m00 = s.x, m11 = s.y, m22 = s.z, m03 = pos.x, m13 = pos.y, m23 = pos.z };
		}
		public Vector3 MultiplyPoint(Vector3 p) {
			return new Vector3(this.m00 * p.x + this.m03, this.m11 * p.y + this.m13, this.m22 * p.z + this.m23);
		}
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
		public override string ToString() {
			return string.Format("(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", this.x, this.y, this.width, this.height);
		}
	}
}
