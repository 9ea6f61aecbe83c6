// Stand-in for the Unity 4 engine's Component, with the Unity 4 shortcuts light and rigidbody.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public Light light
        {
            get { return GetComponent<Light>(); }
        }

        public Rigidbody rigidbody
        {
            get { return GetComponent<Rigidbody>(); }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public Component GetComponent(string a_Type)
        {
            return gameObject.GetComponent(a_Type);
        }

        public T[] GetComponentsInChildren<T>(bool a_bIncludeInactive)
        {
            return gameObject.GetComponentsInChildren<T>(a_bIncludeInactive);
        }

        /// <summary>
        /// A copy of this component for Instantiate, not yet on any object.
        /// </summary>
        internal virtual Component Copy()
        {
            Component t_Copy = (Component)MemberwiseClone();
            t_Copy.gameObject = null;
            return t_Copy;
        }
    }
}
