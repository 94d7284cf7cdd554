// Stand-in for UnityEngine.Application: where the player's data lies, and a request to quit.
using System;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// The folder of the files that ship with the game; the player stand-in sets it.
        /// </summary>
        public static string streamingAssetsPath { get; set; }

        /// <summary>
        /// The folder where the game keeps its own files; the player stand-in sets it.
        /// </summary>
        public static string persistentDataPath { get; set; }

        /// <summary>
        /// Raised by Quit; the player ends its loop on it.
        /// </summary>
        public static event Action quitting;

        public static void Quit()
        {
            if (quitting != null)
            {
                quitting();
            }
        }
    }
}
