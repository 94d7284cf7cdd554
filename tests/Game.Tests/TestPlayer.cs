using System.IO;
using Xunit;

// The game keeps its state in statics, as under Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Starts the game in the player stand-in on the data folder of the checkout.
    /// </summary>
    public static class TestPlayer
    {
        public static string DataFolder()
        {
            DirectoryInfo Dir = new DirectoryInfo(System.AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(Dir.FullName, "Game.sln")))
            {
                Dir = Dir.Parent;
            }
            return Path.Combine(Dir.FullName, "data");
        }

        private static UnityPlayer last;

        /// <summary>
        /// Shuts the game of the last boot down first, so that its battle stops listening.
        /// </summary>
        public static UnityPlayer Boot()
        {
            if (last != null)
            {
                last.Shutdown();
            }
            last = new UnityPlayer();
            last.Boot(DataFolder());
            return last;
        }

        public static void Run(UnityPlayer Player, int Frames)
        {
            for (int i = 0; i < Frames; ++i)
            {
                Player.Step();
            }
        }
    }
}
