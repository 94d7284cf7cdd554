// Stand-in for UnityEngine.Input: the mouse, whose position and buttons a driver or test sets in place of a player's hand.
namespace UnityEngine
{
    public static class Input
    {
        private static readonly bool[] buttons = new bool[3];

        public static Vector3 mousePosition { get; set; }

        public static bool GetMouseButton(int Button)
        {
            return buttons[Button];
        }

        /// <summary>
        /// Presses or releases a button, as the player's hand would.
        /// </summary>
        public static void SetMouseButton(int Button, bool Down)
        {
            buttons[Button] = Down;
        }
    }
}
