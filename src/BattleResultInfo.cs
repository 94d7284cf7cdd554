using System.Collections.Generic;
using Panda.Packet;

/// <summary>
/// A hero's part in a battle's result: the hero with its player and alliance, the hp it came out
/// with of its whole, and its troops with the numbers left.
/// </summary>
public class BattleResultInfo
{
    public GM_CommonHero hero;
    public uint hp;
    public uint maxHp;
    public List<GM_CommonTroop> troops = new List<GM_CommonTroop>();
}
