using UnityEngine;

/// <summary>
/// The music player that lives through every scene. Plays the first clip at start when music is on.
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
