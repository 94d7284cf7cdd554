// Stand-in for UnityEngine.Object: a named engine object that can be destroyed.
namespace UnityEngine
{
    public class Object
    {
        private bool destroyed;

        public string name { get; set; }

        /// <summary>
        /// Marks the object destroyed; a GameObject takes its components and children with it.
        /// </summary>
        public static void Destroy(Object Obj)
        {
            if (Obj == null || Obj.destroyed)
            {
                return;
            }
            Obj.destroyed = true;
            Obj.OnDestroyed();
        }

        internal virtual void OnDestroyed()
        {
        }
    }
}
