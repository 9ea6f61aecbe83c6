// Stand-in for the Unity 4 engine's ExecuteInEditMode attribute; there is no editor here.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : System.Attribute
    {
    }
}
