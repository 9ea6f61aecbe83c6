// Stand-in for the Unity 4 engine's GameObject: components, activation and the messages that the
// engine sends on it (Awake, OnEnable, OnDisable, SendMessage). Not the engine's code.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        /// <summary>
        /// Every live object in creation order; EngineLoop runs frames over it.
        /// </summary>
        internal static List<GameObject> s_vObjects = new List<GameObject>();

        internal List<Component> m_vComponents = new List<Component>();
        private bool m_bActiveSelf = true;
        private Transform m_Transform;

        public GameObject(string a_Name)
        {
            name = a_Name;
            m_Transform = new Transform();
            Attach(m_Transform);
            s_vObjects.Add(this);
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_bActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (m_bDestroyed || false == m_bActiveSelf)
                    return false;
                return null == m_Transform.parent || m_Transform.parent.gameObject.activeInHierarchy;
            }
        }

        /// <summary>
        /// The Unity 4 form: reads whether the object is active in the scene, sets as SetActive.
        /// </summary>
        public bool active
        {
            get { return activeInHierarchy; }
            set { SetActive(value); }
        }

        public void SetActive(bool a_b)
        {
            if (m_bActiveSelf == a_b)
                return;
            m_bActiveSelf = a_b;
            Refresh_Active();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T t_Component = new T();
            Attach(t_Component);
            Refresh_Component(t_Component);
            return t_Component;
        }

        public T GetComponent<T>()
        {
            foreach (Component t_Component in m_vComponents)
            {
                if (t_Component is T)
                    return (T)(object)t_Component;
            }
            return default(T);
        }

        public Component GetComponent(string a_Type)
        {
            return m_vComponents.Find(a_C => a_C.GetType().Name == a_Type);
        }

        public T[] GetComponentsInChildren<T>(bool a_bIncludeInactive)
        {
            List<T> t_vResult = new List<T>();
            Collect(t_vResult, a_bIncludeInactive);
            return t_vResult.ToArray();
        }

        private void Collect<T>(List<T> a_vResult, bool a_bIncludeInactive)
        {
            if (false == a_bIncludeInactive && false == activeInHierarchy)
                return;
            foreach (Component t_Component in m_vComponents)
            {
                if (t_Component is T)
                    a_vResult.Add((T)(object)t_Component);
            }
            foreach (Transform t_Child in m_Transform.m_vChildren)
                t_Child.gameObject.Collect(a_vResult, a_bIncludeInactive);
        }

        public void SendMessage(string a_strMethod)
        {
            SendMessage(a_strMethod, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string a_strMethod, object a_Value)
        {
            SendMessage(a_strMethod, a_Value, SendMessageOptions.RequireReceiver);
        }

        /// <summary>
        /// Calls the named method on every MonoBehaviour of this active object: the form with one
        /// parameter that takes the value, else the form without parameters.
        /// </summary>
        public void SendMessage(string a_strMethod, object a_Value, SendMessageOptions a_Options)
        {
            bool t_bReceived = false;
            if (activeInHierarchy)
            {
                foreach (Component t_Component in m_vComponents.ToArray())
                {
                    if (t_Component is MonoBehaviour && Invoke(t_Component, a_strMethod, a_Value, true))
                        t_bReceived = true;
                }
            }
            if (false == t_bReceived && SendMessageOptions.RequireReceiver == a_Options)
                Console.Error.WriteLine("SendMessage " + a_strMethod + " has no receiver!");
        }

        internal static bool Invoke(object a_Target, string a_strMethod, object a_Value, bool a_bWithValue)
        {
            const BindingFlags c_Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            MethodInfo t_NoParameter = null;
            MethodInfo t_Converted = null;
            object t_ConvertedArgument = null;
            for (Type t_Type = a_Target.GetType(); null != t_Type; t_Type = t_Type.BaseType)
            {
                foreach (MethodInfo t_Method in t_Type.GetMethods(c_Flags | BindingFlags.DeclaredOnly))
                {
                    if (t_Method.Name != a_strMethod)
                        continue;
                    ParameterInfo[] t_vParameters = t_Method.GetParameters();
                    if (0 == t_vParameters.Length && null == t_NoParameter)
                        t_NoParameter = t_Method;
                    if (false == a_bWithValue || 1 != t_vParameters.Length)
                        continue;
                    Type t_Parameter = t_vParameters[0].ParameterType;
                    if ((null == a_Value && false == t_Parameter.IsValueType) || t_Parameter.IsInstanceOfType(a_Value))
                    {
                        Call(t_Method, a_Target, new object[] { a_Value });
                        return true;
                    }
                    object t_Argument;
                    if (null == t_Converted && Convert_Value(a_Value, t_Parameter, out t_Argument))
                    {
                        t_Converted = t_Method;
                        t_ConvertedArgument = t_Argument;
                    }
                }
            }
            if (null != t_Converted)
            {
                Call(t_Converted, a_Target, new object[] { t_ConvertedArgument });
                return true;
            }
            if (null == t_NoParameter)
                return false;
            Call(t_NoParameter, a_Target, null);
            return true;
        }

        private static void Call(MethodInfo a_Method, object a_Target, object[] a_vArguments)
        {
            try
            {
                a_Method.Invoke(a_Target, a_vArguments);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        private static bool Convert_Value(object a_Value, Type a_Type, out object a_Result)
        {
            a_Result = a_Value;
            if (null == a_Value || typeof(string) == a_Type)
                return false;
            try
            {
                if (a_Type.IsEnum)
                    a_Result = Enum.ToObject(a_Type, a_Value);
                else
                    a_Result = System.Convert.ChangeType(a_Value, a_Type);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal void Attach(Component a_Component)
        {
            a_Component.gameObject = this;
            m_vComponents.Add(a_Component);
        }

        internal void Remove_Component(Component a_Component)
        {
            m_vComponents.Remove(a_Component);
            a_Component.m_bDestroyed = true;
            Refresh_Component(a_Component);
        }

        /// <summary>
        /// Children are taken down first. Each behaviour here gets OnDisable through
        /// Refresh_Component before it is flagged destroyed, but no OnDestroy is sent, whereas
        /// Unity calls OnDestroy on a destroyed behaviour that had awoken.
        /// </summary>
        internal void Destroy_Hierarchy()
        {
            foreach (Transform t_Child in m_Transform.m_vChildren.ToArray())
                t_Child.gameObject.Destroy_Hierarchy();
            m_bDestroyed = true;
            foreach (Component t_Component in m_vComponents.ToArray())
            {
                Refresh_Component(t_Component);
                t_Component.m_bDestroyed = true;
            }
            if (null != m_Transform.parent)
                m_Transform.parent.m_vChildren.Remove(m_Transform);
            s_vObjects.Remove(this);
        }

        /// <summary>
        /// Brings every behaviour of this object and its children in step with its activation.
        /// </summary>
        internal void Refresh_Active()
        {
            foreach (Component t_Component in m_vComponents.ToArray())
                Refresh_Component(t_Component);
            foreach (Transform t_Child in m_Transform.m_vChildren.ToArray())
                t_Child.gameObject.Refresh_Active();
        }

        /// <summary>
        /// Awake the first time the object is active; OnEnable and OnDisable as the behaviour
        /// becomes live or stops being live.
        /// </summary>
        internal void Refresh_Component(Component a_Component)
        {
            MonoBehaviour t_Behaviour = a_Component as MonoBehaviour;
            if (null == t_Behaviour)
                return;
            if (activeInHierarchy && false == t_Behaviour.m_bDestroyed && false == t_Behaviour.m_bAwoken)
            {
                t_Behaviour.m_bAwoken = true;
                Invoke(t_Behaviour, "Awake", null, false);
            }
            bool t_bLive = activeInHierarchy && t_Behaviour.enabled && false == t_Behaviour.m_bDestroyed;
            if (t_bLive && false == t_Behaviour.m_bEnableSent)
            {
                t_Behaviour.m_bEnableSent = true;
                Invoke(t_Behaviour, "OnEnable", null, false);
            }
            else if (false == t_bLive && t_Behaviour.m_bEnableSent)
            {
                t_Behaviour.m_bEnableSent = false;
                Invoke(t_Behaviour, "OnDisable", null, false);
            }
        }

        internal GameObject Clone(Transform a_Parent)
        {
            GameObject t_Clone = new GameObject(null == a_Parent ? name + "(Clone)" : name);
            t_Clone.m_bActiveSelf = m_bActiveSelf;
            t_Clone.m_Transform.Copy_From(m_Transform);
            if (null != a_Parent)
                t_Clone.m_Transform.Set_Parent(a_Parent);
            foreach (Component t_Component in m_vComponents)
            {
                if (t_Component is Transform)
                    continue;
                t_Clone.Attach(t_Component.Copy());
            }
            foreach (Transform t_Child in m_Transform.m_vChildren)
                t_Child.gameObject.Clone(t_Clone.m_Transform);
            return t_Clone;
        }
    }
}
