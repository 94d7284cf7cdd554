using System.Collections.Generic;

namespace Panda.TableDB
{
    /// <summary>
    /// A hero level's row, by level.
    /// </summary>
    public class HeroLvDB
    {
        /// <summary>
        /// The exp a hero of this level needs to reach the next.
        /// </summary>
        public uint expRequired;
        /// <summary>
        /// The player level from which heroes may reach this level.
        /// </summary>
        public uint strongLv;
        /// <summary>
        /// The troops a hero of this level may lead into battle.
        /// </summary>
        public int slotCount;

        /// <summary>
        /// The highest hero level open at the player's level StrongLv (0 when none is).
        /// </summary>
        public static uint GetMaxLvByStrongLv(uint StrongLv)
        {
            uint Max = 0;
            foreach (KeyValuePair<int, HeroLvDB> Row in TableDB<HeroLvDB>.Table)
            {
                if (Row.Value.strongLv <= StrongLv && Row.Key > Max)
                {
                    Max = (uint)Row.Key;
                }
            }
            return Max;
        }
    }

    /// <summary>
    /// A hero phase's row, by phase.
    /// </summary>
    public class HeroPhaseDB
    {
        /// <summary>
        /// Added to the hero's name, e.g. " +1".
        /// </summary>
        public string suffix;
        /// <summary>
        /// The hero level this phase needs.
        /// </summary>
        public uint levelRequired;

        public string GetPhaseName(string Name)
        {
            return Name + suffix;
        }
    }

    /// <summary>
    /// The model of a hero or troop; the client here shows a plain object named after the id.
    /// </summary>
    public class AvatarModelDB
    {
        public int id;
    }

    /// <summary>
    /// A castle buff's row; nothing reads its fields yet.
    /// </summary>
    public class CastleBuffDB
    {
    }

    /// <summary>
    /// A VIP level's row; the VIP values come from the server (LocalPlayerActor.VipOrders).
    /// </summary>
    public class VipDB
    {
    }

    /// <summary>
    /// An item's row, by item id.
    /// </summary>
    public class ItemParentDB
    {
        public BagType bagType;
        /// <summary>
        /// The hero exp an exp item gives.
        /// </summary>
        public uint exp;
        /// <summary>
        /// The vocation a skill book teaches (All for any).
        /// </summary>
        public Vocation vocation;
        /// <summary>
        /// Seconds before the item can be used again.
        /// </summary>
        public int cd;
    }

    /// <summary>
    /// A hero token's row, by item id: the hero it recruits.
    /// </summary>
    public class ItemTokenDB
    {
        public int heroId;
    }
}

// Model_Info imports this namespace; the client's rows all live in Panda.TableDB.
namespace Panda.TableDB.Core
{
}
