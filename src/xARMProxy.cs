/*
 * An empty component whose ExecuteInEditMode attribute makes it run in the editor.
 */
using GameLogic;
using UnityEngine;

[ExecuteInEditMode]
public class xARMProxy : MonoBehaviour
{
}
