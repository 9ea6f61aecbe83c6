// Stand-in for the FPS counter component of an outside package: a plain component; nothing counts.
using UnityEngine;

public class AFPSCounter : MonoBehaviour
{
}
