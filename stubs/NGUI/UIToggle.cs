// Stand-in for the NGUI interface library's UIToggle: startsActive becomes its value at Start.
using UnityEngine;

public class UIToggle : MonoBehaviour
{
    public bool value = false;
    public bool startsActive = false;

    void Start()
    {
        value = startsActive;
    }
}
