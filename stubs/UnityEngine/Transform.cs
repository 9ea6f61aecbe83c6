// Stand-in for the Unity 4 engine's Transform, with the Unity 4 forms FindChild and
// RotateAround(axis, angle). World position is the parents' positions plus the local one.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal List<Transform> m_vChildren = new List<Transform>();
        private Transform m_Parent;

        public Vector3 localPosition = new Vector3(0f, 0f, 0f);
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        /// <summary>
        /// Setting the parent keeps the world position, as the engine does.
        /// </summary>
        public Transform parent
        {
            get { return m_Parent; }
            set
            {
                Vector3 t_vPosition = position;
                Quaternion t_Rotation = rotation;
                Set_Parent(value);
                position = t_vPosition;
                rotation = t_Rotation;
                gameObject.Refresh_Active();
            }
        }

        public int childCount
        {
            get { return m_vChildren.Count; }
        }

        public Transform GetChild(int a_nIndex)
        {
            return m_vChildren[a_nIndex];
        }

        public Vector3 position
        {
            get { return null == m_Parent ? localPosition : m_Parent.position + localPosition; }
            set { localPosition = null == m_Parent ? value : value - m_Parent.position; }
        }

        public Quaternion rotation
        {
            get { return null == m_Parent ? localRotation : m_Parent.rotation * localRotation; }
            set { localRotation = null == m_Parent ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
        }

        /// <summary>
        /// The direct child with this name, or null.
        /// </summary>
        public Transform FindChild(string a_strName)
        {
            return m_vChildren.Find(a_Child => a_Child.gameObject.name == a_strName);
        }

        /// <summary>
        /// Turns by Euler angles in degrees about the object's own axes.
        /// </summary>
        public void Rotate(Vector3 a_vEulerAngles)
        {
            localRotation = localRotation * Quaternion.Euler(a_vEulerAngles.x, a_vEulerAngles.y, a_vEulerAngles.z);
        }

        /// <summary>
        /// Turns by a_fAngle degrees about a world axis through the object's own position.
        /// </summary>
        public void RotateAround(Vector3 a_vAxis, float a_fAngle)
        {
            rotation = Quaternion.AngleAxis(a_fAngle, a_vAxis) * rotation;
        }

        internal void Set_Parent(Transform a_Parent)
        {
            if (null != m_Parent)
                m_Parent.m_vChildren.Remove(this);
            m_Parent = a_Parent;
            if (null != m_Parent)
                m_Parent.m_vChildren.Add(this);
        }

        internal void Copy_From(Transform a_Other)
        {
            localPosition = a_Other.localPosition;
            localRotation = a_Other.localRotation;
            localScale = a_Other.localScale;
        }
    }
}
