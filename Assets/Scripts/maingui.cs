/*
 * Declares a serializable MonoBehaviour whose only member, Main, has an empty body.
 */
using UnityEngine;

[System.Serializable]
public class maingui : MonoBehaviour {
	public virtual void Main() {
	}
}
