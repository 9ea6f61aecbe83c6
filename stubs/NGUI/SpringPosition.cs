// Stand-in for the NGUI interface library's SpringPosition: a plain behaviour; nothing springs.
using UnityEngine;

public class SpringPosition : MonoBehaviour
{
}
