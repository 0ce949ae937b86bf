/*
 * Adds Transform extension methods that rewrite world position: SetX replaces only x, and each
 * MoveBy overload adds an offset to the current position.
 */
using UnityEngine;
internal static class ExtensionMethods : object {
	public static void SetX(this Transform trans, float x) {
		trans.position = new Vector3(x, trans.position.y, trans.position.z);
	}
	/// <summary>
	/// Omitted axes default to zero, so MoveBy(dy: 2) shifts only y by 2.
	/// </summary>
	public static void MoveBy(this Transform trans, float dx = 0f, float dy = 0f, float dz = 0f) {
		var newPosition = new Vector3();
		var oldPosition = trans.position;
		newPosition.x = oldPosition.x + dx;
		newPosition.y = oldPosition.y + dy;
		newPosition.z = oldPosition.z + dz;
		trans.position = newPosition;
	}
	public static void MoveBy(this Transform trans, Vector3 dv) {
		trans.position = new Vector3(trans.position.x + dv.x, trans.position.y + dv.y, trans.position.z + dv.z);
	}
	/// <summary>
	/// A Vector2 offset leaves z unchanged.
	/// </summary>
	public static void MoveBy(this Transform trans, Vector2 dv) {
		trans.position = new Vector3(trans.position.x + dv.x, trans.position.y + dv.y, trans.position.z);
	}
}
