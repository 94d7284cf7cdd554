// Stand-in for UnityEngine.Screen: the size of a screen that nothing is drawn on.
namespace UnityEngine
{
    public static class Screen
    {
        private static int screenWidth = 1280;
        private static int screenHeight = 720;

        public static int width
        {
            get { return screenWidth; }
            set { screenWidth = value; }
        }

        public static int height
        {
            get { return screenHeight; }
            set { screenHeight = value; }
        }
    }
}
