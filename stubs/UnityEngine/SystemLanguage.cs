// Stand-in for the Unity 4 engine's SystemLanguage (the languages that the stand-in tells apart).
namespace UnityEngine
{
    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        French = 14,
        German = 15,
        Japanese = 22,
        Korean = 23,
        Spanish = 34,
        Unknown = 42,
    }
}
