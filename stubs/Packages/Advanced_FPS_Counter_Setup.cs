// Stand-in for the FPS counter's setup component of an outside package: a plain component.
using UnityEngine;

public class Advanced_FPS_Counter_Setup : MonoBehaviour
{
}
