// Stand-in for UnityEngine.Transform: parent and children, paths, and a position with angles.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;

        public Transform parent
        {
            get { return parentTransform; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Vector3 localPosition { get; set; }

        /// <summary>
        /// World position: the parents' positions added up; there is no rotation or scale.
        /// </summary>
        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Vector3 eulerAngles { get; set; }

        public void SetParent(Transform Parent)
        {
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
            }
            parentTransform = Parent;
            if (Parent != null)
            {
                Parent.children.Add(this);
            }
        }

        public Transform GetChild(int Index)
        {
            return children[Index];
        }

        /// <summary>
        /// Finds a descendant by a path of child names such as "A/B"; null if any step is missing.
        /// </summary>
        public Transform Find(string Path)
        {
            Transform Current = this;
            foreach (string Name in Path.Split('/'))
            {
                Current = Current.children.Find(Child => Child.gameObject.name == Name);
                if (Current == null)
                {
                    return null;
                }
            }
            return Current;
        }
    }
}
