using UnityEngine;

/// <summary>
/// One in each scene. The sources and clips are set in the scene: music plays the looped menu or game
/// music, effects plays the hit sound once.
/// </summary>
public class SoundController : MonoBehaviour {

	public AudioSource music, effects;
	public AudioClip menuMusic, gameMusic, hit;

	public void MenuMusicPlay () {
		PlayMusic (menuMusic);
	}

	public void BackGround () {
		PlayMusic (gameMusic);
	}

	public void Hit () {
		effects.PlayOneShot (hit);
	}

	void PlayMusic (AudioClip clip) {
		music.clip = clip;
		music.loop = true;
		music.Play ();
	}
}
