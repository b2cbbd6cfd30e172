using UnityEngine;

public class SoundController : MonoBehaviour {

	//menu ve oyun seslerini calmak icin
	public static SoundController Static;

	public AudioSource sesKaynagi;
	public AudioClip tiklamaSesi;
	public AudioClip gorevTamamSesi;
	public AudioClip kameraSesi;

	void Awake () {
		Static = this;
	}

	public void PlayClickSound () {
		sesKaynagi.PlayOneShot (tiklamaSesi);
	}

	public void PlayGorevTamam () {
		sesKaynagi.PlayOneShot (gorevTamamSesi);
	}

	public void PlayCamera () {
		sesKaynagi.PlayOneShot (kameraSesi);
	}
}
