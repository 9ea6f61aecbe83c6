// Part of the engine stand-in, in place of the engine's player loop: runs one frame over the scene
// (Start before a behaviour's first Update, then Update, then LateUpdate) and clears the scene.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineLoop
    {
        public static void RunFrame()
        {
            Time.deltaTime = 1f / (0 < Application.targetFrameRate ? Application.targetFrameRate : 60);
            Time.time += Time.deltaTime;

            foreach (MonoBehaviour t_Behaviour in Live_Behaviours())
            {
                if (false == t_Behaviour.m_bStarted)
                {
                    t_Behaviour.m_bStarted = true;
                    GameObject.Invoke(t_Behaviour, "Start", null, false);
                }
            }
            Call_Started("Update");
            Call_Started("LateUpdate");
        }

        public static void RunFrames(int a_nCount)
        {
            for (int i = 0; i < a_nCount; ++i)
                RunFrame();
        }

        /// <summary>
        /// Destroys every object and sets the clock back, as loading an empty scene would.
        /// </summary>
        public static void Clear()
        {
            foreach (GameObject t_Object in GameObject.s_vObjects.ToArray())
            {
                if (t_Object)
                    Object.Destroy(t_Object);
            }
            GameObject.s_vObjects.Clear();
            Time.time = 0f;
            Time.deltaTime = 0f;
            Application.targetFrameRate = -1;
        }

        private static void Call_Started(string a_strMethod)
        {
            foreach (MonoBehaviour t_Behaviour in Live_Behaviours())
            {
                if (t_Behaviour.m_bStarted && t_Behaviour.m_bEnableSent)
                    GameObject.Invoke(t_Behaviour, a_strMethod, null, false);
            }
        }

        private static List<MonoBehaviour> Live_Behaviours()
        {
            List<MonoBehaviour> t_vResult = new List<MonoBehaviour>();
            foreach (GameObject t_Object in GameObject.s_vObjects.ToArray())
            {
                foreach (Component t_Component in t_Object.m_vComponents)
                {
                    MonoBehaviour t_Behaviour = t_Component as MonoBehaviour;
                    if (null != t_Behaviour && t_Behaviour.m_bEnableSent)
                        t_vResult.Add(t_Behaviour);
                }
            }
            return t_vResult;
        }
    }
}
