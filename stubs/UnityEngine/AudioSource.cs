// Stand-in for the Unity 4 engine's AudioSource: keeps clip, volume and playing state, and records
// the last clip and volume that PlayOneShot played. No sound is made.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;

        public bool isPlaying { get; private set; }
        public AudioClip lastOneShotClip { get; private set; }
        public float lastOneShotVolume { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip a_Clip, float a_fVolume)
        {
            lastOneShotClip = a_Clip;
            lastOneShotVolume = a_fVolume;
        }
    }
}
