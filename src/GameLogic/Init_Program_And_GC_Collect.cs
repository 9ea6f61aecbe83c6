/*
 * At startup, caps the frame rate at 60, deactivates m_AdvancedFPSCounter and destroys its two
 * counter components by type name, then clears input axes on Start.
 */
using UnityEngine;

namespace GameLogic
{
    public class Init_Program_And_GC_Collect : MonoBehaviour
    {
        private float m_fLastCheckTime;
        public float m_fCheckTime_SEC = 10;
        public GameObject m_AdvancedFPSCounter;

        void Awake()
        {
            Application.targetFrameRate = 60;   // 设定60帧  http://www.ceeger.com/Forum/read.php?tid=1640
            // m_AdvancedFPSCounter must be assigned, because Awake uses it without a null check.
            m_AdvancedFPSCounter.SetActive(false);
            Destroy( m_AdvancedFPSCounter.GetComponent("Advanced_FPS_Counter_Setup") );
            Destroy( m_AdvancedFPSCounter.GetComponent("AFPSCounter") );
        }

        // Use this for initialization
        void Start()
        {
            // Resets all input axes, so input held from before Start reads as neutral.
            Input.ResetInputAxes();
        }
    }
}
