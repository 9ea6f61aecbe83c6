// Stand-in for the NGUI interface library's NGUITools: PlaySound through one shared AudioSource.
using UnityEngine;

public static class NGUITools
{
    private static AudioSource s_AudioSource;

    public static AudioSource PlaySound(AudioClip a_Clip)
    {
        return PlaySound(a_Clip, 1f);
    }

    public static AudioSource PlaySound(AudioClip a_Clip, float a_fVolume)
    {
        if (null == a_Clip)
            return null;
        if (false == s_AudioSource)
            s_AudioSource = new GameObject("NGUITools AudioSource").AddComponent<AudioSource>();
        s_AudioSource.PlayOneShot(a_Clip, a_fVolume);
        return s_AudioSource;
    }

    /// <summary>
    /// The shared source, for the start to show the last sound effect.
    /// </summary>
    public static AudioSource soundSource
    {
        get { return s_AudioSource ? s_AudioSource : null; }
    }
}
