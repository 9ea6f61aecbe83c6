// Stand-in for the Unity 4 engine's BoxCollider: a size, and enabled decides if it takes taps.
namespace UnityEngine
{
    public class BoxCollider : Behaviour
    {
        public Vector3 size = new Vector3(1f, 1f, 1f);
    }
}
