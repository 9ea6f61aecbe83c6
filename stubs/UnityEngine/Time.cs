// Stand-in for the Unity 4 engine's Time; EngineLoop moves it on one frame at a time.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }
}
