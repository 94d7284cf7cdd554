// Stand-in for UnityEngine.Screen: the size of a screen that nothing is drawn on.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width
        {
            get { return 1280; }
        }

        public static int height
        {
            get { return 720; }
        }
    }
}
