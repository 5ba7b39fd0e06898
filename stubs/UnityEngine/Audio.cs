// Stand-in for the Unity engine: audio keeps its clip and playing state; nothing is heard.
namespace UnityEngine
{
    public sealed class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = clip != null;
        public void PlayDelayed(float delay) => Play();
        public void Pause() => isPlaying = false;
        public void Stop() => isPlaying = false;
    }
}
