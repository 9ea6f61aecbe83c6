// Stand-in for the NGUI interface library's TweenAlpha: a plain behaviour; nothing fades.
using UnityEngine;

public class TweenAlpha : MonoBehaviour
{
}
