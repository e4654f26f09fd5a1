/*
 * Plays a button clip chosen by enum index, so Default needs buttonClips[0]. Awake sets the static
 * instance.
 */
using UnityEngine;

public class Sound : MonoBehaviour {

	public enum Button { Default }

	public static Sound instance;
	public AudioSource audioSource;
	public AudioClip[] buttonClips;

	void Awake() => instance = this;

	public void PlayButton(Button button) => audioSource.PlayOneShot(buttonClips[(int)button]);
}
