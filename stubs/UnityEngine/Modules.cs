// Stand-in for the namespaces of Unity's UI, AI and event system modules and of DOTween: the game imports them and calls none of their classes yet.
namespace UnityEngine.UI
{
    internal static class Module
    {
    }
}

namespace UnityEngine.AI
{
    internal static class Module
    {
    }
}

namespace UnityEngine.EventSystems
{
    internal static class Module
    {
    }
}

namespace DG.Tweening
{
    internal static class Module
    {
    }
}
