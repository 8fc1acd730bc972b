using UnityEngine;

/// <summary>
/// The music player that lives through every scene. Plays the first clip at start when music is on,
/// and each scene's own clip (levelMusicCangeArray at its build index) when that scene has loaded;
/// a scene with no clip keeps what is playing.
/// </summary>
public class MusicManager : MonoBehaviour {

	public AudioClip[] levelMusicCangeArray;

	private AudioSource audioSource;

	void Awake()
	{
		DontDestroyOnLoad (gameObject);
		audioSource = GetComponent<AudioSource> ();
	}

	void Start()
	{
		if (PreferencesGetter.isMusicOn) {
			PlayLoadedClip (levelMusicCangeArray[0]);
		}
	}

	void OnLevelWasLoaded(int level)
	{
		if (PreferencesGetter.isMusicOn && levelMusicCangeArray[level] != null) {
			PlayLoadedClip (levelMusicCangeArray[level]);
		}
	}

	public void PlayLoadedClip(AudioClip clip)
	{
		audioSource.clip = clip;
		audioSource.loop = true;
		audioSource.Play ();
	}

	public void StopMusic()
	{
		audioSource.Stop ();
	}
}
