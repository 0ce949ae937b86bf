/*
 * At startup, resizes the main orthographic camera so its visible width matches an 800x1280 design
 * on any screen.
 */
using UnityEngine;

[System.Serializable]
public class cameratest : MonoBehaviour {
	public float orthosize;
	public virtual void Start() {
		orthosize = Camera.main.orthographicSize / 1280 * 800;
		Camera.main.orthographicSize = orthosize / Screen.width * Screen.height;
	}
	public virtual void Update() {
	}
	public virtual void Main() {
	}
}
