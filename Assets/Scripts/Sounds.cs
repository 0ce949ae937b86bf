/*
 * Plays interface sounds: Start adds two non-looping AudioSources, and Others plays clips[clip] on
 * the first one, so Others depends on Start having run.
 */
using UnityEngine;

[System.Serializable]
public class Sounds : MonoBehaviour {
	public AudioClip[] clips;
	private AudioSource audiosource1;
	private AudioSource audiosource2;
	public virtual void Start() {
		audiosource1 = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		audiosource1.playOnAwake = false;
		audiosource1.loop = false;
		audiosource2 = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		audiosource2.playOnAwake = false;
		audiosource2.loop = false;
	}
	public virtual void Others(int clip) {
		// An index outside clips throws.
		audiosource1.clip = clips[clip];
		audiosource1.Play();
	}
	public virtual void Main() {
	}
}
