// Stand-in for UnityEngine.Color: an RGBA value of floats from 0 to 1.
namespace UnityEngine
{
    /// <summary>
    /// An RGBA colour; leaving out alpha makes it 1.
    /// </summary>
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float R, float G, float B, float A)
        {
            r = R;
            g = G;
            b = B;
            a = A;
        }

        public Color(float R, float G, float B) : this(R, G, B, 1f)
        {
        }

        public static Color white
        {
            get { return new Color(1f, 1f, 1f, 1f); }
        }
    }
}
