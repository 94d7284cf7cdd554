using UnityEngine;

/// <summary>
/// Fixed values of the game's rules and looks.
/// </summary>
public static class GameConstant
{
    /// <summary>
    /// The two battle sides; they index TEAM_ROTATE, and 1 - a team is the other one.
    /// </summary>
    public const int BATTLE_TEAM_ALLY = 0;
    public const int BATTLE_TEAM_RIVAL = 1;

    /// <summary>
    /// The y angle each team faces on the battlefield, so the sides face each other.
    /// </summary>
    public static readonly float[] TEAM_ROTATE = { 0f, 180f };

    public static readonly Color SKILL_COLOR_WHITE = Color.white;
    public static readonly Color CASTEL_NO_COLLECT_GRAY = new Color(0.5f, 0.5f, 0.5f);

    /// <summary>
    /// Seconds after a collect before the castle's collect button is lit again.
    /// </summary>
    public const int CASTLE_COLLECT_MINE_CDTIME = 60;

    /// <summary>
    /// Where the tactics board lies from the battle grid's origin.
    /// </summary>
    public static readonly Vector3 TACTICS_POSITION_OFFSET = Vector3.zero;
}
