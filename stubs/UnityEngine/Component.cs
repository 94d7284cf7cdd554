// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour: parts attached to a GameObject.
namespace UnityEngine
{
    /// <summary>
    /// Parts of a GameObject; setting enabled only stores the flag, where Unity also calls OnEnable
    /// or OnDisable.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        private bool enabledFlag = true;

        public bool enabled
        {
            get { return enabledFlag; }
            set { enabledFlag = value; }
        }
    }

    public class MonoBehaviour : Behaviour
    {
    }
}
