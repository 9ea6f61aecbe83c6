// Stand-in for the Unity 4 engine's FixedJoint: the body it holds; no physics runs.
namespace UnityEngine
{
    public class FixedJoint : Component
    {
        public Rigidbody connectedBody;
    }
}
