// Stand-in for the Unity 4 engine (UnityEngine.Object): written from what src/ calls, not the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool m_bDestroyed = false;

        private string m_strName = "";

        public virtual string name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        /// <summary>
        /// False for null and for an object that Destroy removed, as the engine's own test is.
        /// </summary>
        public static implicit operator bool(Object a_Object)
        {
            return null != (object)a_Object && false == a_Object.m_bDestroyed;
        }

        public static void Destroy(Object a_Object)
        {
            if (false == a_Object)
                return;

            Component t_Component = a_Object as Component;
            if (null != t_Component)
            {
                t_Component.gameObject.Remove_Component(t_Component);
                return;
            }

            ((GameObject)a_Object).Destroy_Hierarchy();
        }

        /// <summary>
        /// Clones a GameObject (or the object of a component) with its components and children.
        /// Fields that point inside the clone are not redirected.
        /// </summary>
        public static Object Instantiate(Object a_Original, Vector3 a_Position, Quaternion a_Rotation)
        {
            GameObject t_Original = a_Original as GameObject;
            if (null == t_Original)
                t_Original = ((Component)a_Original).gameObject;

            GameObject t_Clone = t_Original.Clone(null);
            t_Clone.transform.position = a_Position;
            t_Clone.transform.rotation = a_Rotation;
            t_Clone.Refresh_Active();
            return t_Clone;
        }
    }
}
