/*
 * Declares a MonoBehaviour whose Start and Update are empty.
 */
using UnityEngine;
public class guideline : MonoBehaviour {
	private void Start() {
	}
	private void Update() {
	}
}
