// Stand-in for the Unity 4 engine's AudioClip: a named sound with no samples.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public AudioClip(string a_strName)
        {
            name = a_strName;
        }
    }
}
