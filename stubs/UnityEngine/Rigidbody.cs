// Stand-in for the Unity 4 engine's Rigidbody: a body that a joint can hold; no physics runs.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
    }
}
