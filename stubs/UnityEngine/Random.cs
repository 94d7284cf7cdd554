// Stand-in for UnityEngine.Random: numbers from a fixed seed, so every run goes the same way.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random generator = new System.Random(0);

        /// <summary>
        /// A whole number from Min up to, not including, Max.
        /// </summary>
        public static int Range(int Min, int Max)
        {
            return generator.Next(Min, Max);
        }
    }
}
