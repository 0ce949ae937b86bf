/*
 * Slides the object to targetpostion, plays sfxclip, waits staytime seconds, sends targetmethod to
 * targetobject, slides to lastpostion, then destroys itself.
 */
using UnityEngine;
public class slidinganimation : MonoBehaviour {
	public Vector3 targetpostion;
	public float speed;
	public float staytime;
	public Vector3 lastpostion;
	public AudioClip sfxclip;
	public GameObject targetobject;
	public string targetmethod;
	/// <summary>
	/// States: 0 start, 1 going in, 4 waiting, 5 going out, 10 arrived and destroyed next frame.
	/// </summary>
	private int animstate;
	private float timecount;
	private Vector3 nextposition;
	private void Start() {
		this.animstate = 0;
		this.timecount = 0f;
	}
	private void LateUpdate() {
		if (this.animstate == 0) {
			this.nextposition = this.targetpostion;
			this.animstate = 1;
		}
		else {
			// Arrival means within 0.1 units, since Lerp never reaches the target exactly.
			if (Vector3.Distance(this.transform.position, this.targetpostion) < 0.1 && this.animstate == 1) {
				this.animstate = 4;
				this.timecount = 0f;
				Singleton<AudioManager>.Instance.Play(this.sfxclip);
			}
			else {
				if (this.animstate == 4 && this.timecount > this.staytime) {
					this.animstate = 5;
					this.nextposition = this.lastpostion;
					this.targetobject.SendMessage(this.targetmethod);
				}
				else {
					if (Vector3.Distance(this.transform.position, this.lastpostion) < 0.1 && this.animstate == 5) {
						this.animstate = 10;
					}
					else {
						if (this.animstate == 10) {
							UnityEngine.Object.Destroy(this.gameObject);
						}
					}
				}
			}
		}
		this.timecount += Time.deltaTime;
		// Covers deltaTime*speed of the remaining distance each frame, e.g. speed 5 at 60 fps
		// moves about 8%.
		this.transform.position = Vector3.Lerp(this.transform.position, this.nextposition, Time.deltaTime * this.speed);
	}
}
