using UnityEngine;
public class AudioManager : MonoBehaviour {
	private AudioSource audiosource;
	/// <summary>
	/// Plays the clip once through an AudioSource on this GameObject, added on the first call.
	/// </summary>
	public void Play(AudioClip clip) {
		if (this.audiosource == null) {
			this.audiosource = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
			this.audiosource.playOnAwake = false;
			this.audiosource.loop = false;
		}
		this.audiosource.clip = clip;
		this.audiosource.Play();
	}
}
