// Stand-in for UnityEngine.Time: the frame clock, set by the player loop each frame.
namespace UnityEngine
{
    public static class Time
    {
        private static float scale = 1f;

        /// <summary>
        /// Seconds since the player started, at the start of this frame.
        /// </summary>
        public static float time { get; set; }

        /// <summary>
        /// Seconds that the last frame took.
        /// </summary>
        public static float deltaTime { get; set; }

        public static float timeScale
        {
            get { return scale; }
            set { scale = value; }
        }
    }
}
