// Stand-in for UnityEngine.GameObject: a named node with an active flag, a Transform and components.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject(string Name)
        {
            name = Name;
            transform = new Transform();
            Attach(transform);
        }

        public Transform transform { get; private set; }

        public bool activeSelf
        {
            get { return active; }
        }

        /// <summary>
        /// Active only while this object and every parent are active.
        /// </summary>
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool Value)
        {
            active = Value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Awake runs on the new component before this returns, as in the engine.
        /// </summary>
        public Component AddComponent(System.Type ComponentType)
        {
            Component Comp = (Component)System.Activator.CreateInstance(ComponentType);
            Attach(Comp);
            Call(Comp, "Awake");
            return Comp;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component Comp in components)
            {
                T Found = Comp as T;
                if (Found != null)
                {
                    return Found;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches this object, then its children depth first; inactive ones only when asked.
        /// </summary>
        public T GetComponentInChildren<T>(bool IncludeInactive) where T : class
        {
            if (!IncludeInactive && !activeInHierarchy)
            {
                return null;
            }
            T Found = GetComponent<T>();
            for (int i = 0; Found == null && i < transform.childCount; ++i)
            {
                Found = transform.GetChild(i).gameObject.GetComponentInChildren<T>(IncludeInactive);
            }
            return Found;
        }

        /// <summary>
        /// Calls the method of that name, public or not and without arguments, on every
        /// MonoBehaviour of this object, as the engine calls Awake, Start and Update.
        /// </summary>
        public void SendMessage(string MethodName)
        {
            foreach (Component Comp in components.ToArray())
            {
                Call(Comp, MethodName);
            }
        }

        private static void Call(Component Comp, string MethodName)
        {
            if (!(Comp is MonoBehaviour))
            {
                return;
            }
            MethodInfo Method = null;
            for (System.Type Type = Comp.GetType(); Method == null && Type != typeof(MonoBehaviour); Type = Type.BaseType)
            {
                Method = Type.GetMethod(MethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
            }
            if (Method != null)
            {
                Method.Invoke(Comp, null);
            }
        }

        /// <summary>
        /// A copy of this tree under Parent, as the engine instantiates it: names, active flags,
        /// positions and components with their public fields; Awake runs once the copy is whole.
        /// </summary>
        internal GameObject Clone(Transform Parent)
        {
            GameObject Copy = new GameObject(name);
            Copy.active = active;
            Copy.transform.SetParent(Parent);
            Copy.transform.localPosition = transform.localPosition;
            foreach (Component Comp in components)
            {
                if (Comp is Transform)
                {
                    continue;
                }
                Component CompCopy = (Component)System.Activator.CreateInstance(Comp.GetType());
                foreach (FieldInfo Field in Comp.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    Field.SetValue(CompCopy, Field.GetValue(Comp));
                }
                Copy.Attach(CompCopy);
            }
            for (int i = 0; i < transform.childCount; ++i)
            {
                transform.GetChild(i).gameObject.Clone(Copy.transform);
            }
            Copy.SendMessage("Awake");
            return Copy;
        }

        internal override void OnDestroyed()
        {
            foreach (Component Comp in components)
            {
                Destroy(Comp);
            }
            for (int i = 0; i < transform.childCount; ++i)
            {
                Destroy(transform.GetChild(i).gameObject);
            }
        }

        private void Attach(Component Comp)
        {
            Comp.gameObject = this;
            Comp.name = name;
            components.Add(Comp);
        }
    }
}
