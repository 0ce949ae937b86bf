/*
 * Opens two store web pages via Application.OpenURL from private button methods; Update does
 * nothing.
 */
using UnityEngine;
public class handler : MonoBehaviour {
	private void MoreGameBtn() {
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");
	}
	private void RateBtn() {
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.bubbleshooter&hl=en");
	}
	private void Update() {
	}
}
