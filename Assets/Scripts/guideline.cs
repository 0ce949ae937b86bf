using UnityEngine;
/// <summary>
/// The Start and Update bodies are empty.
/// </summary>
public class guideline : MonoBehaviour {
	public guideline() {
	}
	private void Start() {
	}
	private void Update() {
	}
}
