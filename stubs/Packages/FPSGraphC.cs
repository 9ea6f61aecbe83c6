// Stand-in for the FPS graph component of an outside package: a plain component; no graph is drawn.
using UnityEngine;

public class FPSGraphC : MonoBehaviour
{
}
