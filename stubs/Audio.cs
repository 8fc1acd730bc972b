// Stand-in for part of the Unity engine: AudioClip and AudioSource. No sound is decoded or
// played: a clip is a name and a length, and AudioSource.Play only records the clip's name in
// Engine.Sounds and counts as playing until Stop or until the clip's length has passed.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }

        public float length { get; private set; }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;

        private bool playing;
        private double endTime;

        public bool isPlaying => playing && (loop || Engine.clock + Engine.Epsilon < endTime);

        public void Play()
        {
            if (clip == null)
                return;
            Engine.Sounds.Add(clip.name);
            playing = true;
            endTime = Engine.clock + clip.length;
        }

        public void Stop() => playing = false;
    }
}
