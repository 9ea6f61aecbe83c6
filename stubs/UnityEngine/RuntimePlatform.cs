// Stand-in for the Unity 4 engine's RuntimePlatform.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WindowsEditor = 7,
        Android = 11,
    }
}
