using UnityEngine;
/// <summary>
/// The one instance of the MonoBehaviour T, put on a new GameObject when there is none yet.
/// </summary>
public static class Singleton<T> where T : MonoBehaviour {
	private static T instance;
	public static T Instance {
		get {
			if (Singleton<T>.instance == null) {
				Singleton<T>.instance = (T)new GameObject(typeof(T).Name).AddComponent(typeof(T));
			}
			return Singleton<T>.instance;
		}
	}
}
