// Stand-in for the Unity 4 engine's SystemLanguage: the languages that src/ tells apart.
namespace UnityEngine
{
    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        Japanese = 22,
        Korean = 23,
        Unknown = 42,
    }
}
