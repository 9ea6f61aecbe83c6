// Stand-in for the Unity 4 engine's MonoBehaviour: the base of every script in src/.
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_bAwoken = false;
        internal bool m_bEnableSent = false;
        internal bool m_bStarted = false;

        internal override Component Copy()
        {
            MonoBehaviour t_Copy = (MonoBehaviour)base.Copy();
            t_Copy.m_bAwoken = false;
            t_Copy.m_bEnableSent = false;
            t_Copy.m_bStarted = false;
            return t_Copy;
        }
    }
}
