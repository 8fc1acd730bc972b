using UnityEngine;

public class PlayAudioClip : MonoBehaviour
{

	/// <summary>
	/// Plays a clip from a throwaway object at pos and destroys that object after clip.length
	/// seconds; a null clip throws when reading its length.
	/// </summary>
	static public AudioSource PlayClipAt(AudioClip clip, Vector3 pos)
    {
        GameObject tempGO = new GameObject("TempAudio"); // create the temp object
        tempGO.transform.position = pos; // set its position
        AudioSource aSource = tempGO.AddComponent<AudioSource>(); // add an audio source
        aSource.clip = clip; // define the clip
                             // set other aSource properties here, if desired
        aSource.Play(); // start the sound
        Destroy(tempGO, clip.length); // destroy object after clip duration
        return aSource; // return the AudioSource reference
    }
}
