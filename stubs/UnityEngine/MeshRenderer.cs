// Stand-in for the Unity 4 engine's MeshRenderer: enabled says if the mesh is drawn; no renderer.
namespace UnityEngine
{
    public class MeshRenderer : Behaviour
    {
    }
}
