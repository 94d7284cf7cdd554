// Stand-in for UnityEngine.Camera: a fixed orthographic view straight down the y axis; nothing is rendered.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>
        /// Half the height of the view in world units.
        /// </summary>
        public float orthographicSize = 5f;

        private float WorldPerPixel
        {
            get { return 2f * orthographicSize / Screen.height; }
        }

        /// <summary>
        /// The ray down from the world point under the screen point; screen x runs along world x
        /// and screen y along world z, with the screen's centre under the camera.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 Position)
        {
            Vector3 Eye = transform.position;
            Vector3 Origin = new Vector3(Eye.x + (Position.x - Screen.width / 2f) * WorldPerPixel, Eye.y, Eye.z + (Position.y - Screen.height / 2f) * WorldPerPixel);
            return new Ray(Origin, new Vector3(0f, -1f, 0f));
        }

        /// <summary>
        /// The screen point of a world point, z being its depth below the camera.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 Position)
        {
            Vector3 Eye = transform.position;
            return new Vector3((Position.x - Eye.x) / WorldPerPixel + Screen.width / 2f, (Position.z - Eye.z) / WorldPerPixel + Screen.height / 2f, Eye.y - Position.y);
        }
    }
}
