// Stand-in for the Unity 4 engine's Behaviour: a component that can be enabled and disabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        private bool m_bEnabled = true;

        public bool enabled
        {
            get { return m_bEnabled; }
            set
            {
                if (m_bEnabled == value)
                    return;
                m_bEnabled = value;
                if (null != gameObject)
                    gameObject.Refresh_Component(this);
            }
        }
    }
}
