// Stand-in for UnityEngine.Camera: a component marking a camera object; nothing is rendered.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
    }
}
