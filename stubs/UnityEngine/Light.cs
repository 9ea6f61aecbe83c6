// Stand-in for the Unity 4 engine's Light: only its intensity; nothing is lit.
namespace UnityEngine
{
    public class Light : Behaviour
    {
        public float intensity = 1f;
    }
}
