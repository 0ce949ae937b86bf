using UnityEngine;

[System.Serializable]
public class maingui : MonoBehaviour {
	public maingui() {
	}
	public virtual void Main() {
	}
}
