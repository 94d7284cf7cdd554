using System.Collections.Generic;

namespace Panda.TableDB
{
    /// <summary>
    /// The battle attributes that hero and troop rows share.
    /// </summary>
    public class CharacterDB
    {
        public int id;
        /// <summary>
        /// The AvatarModelDB id of the character's model, and the id of its animations.
        /// </summary>
        public int avatarModelId;
        public int motionId;
        public int hp;
        public int speed;
        /// <summary>
        /// Strike-backs a round.
        /// </summary>
        public int strikeBack;
        public int attack;
        public int defense;
        /// <summary>
        /// Tiles a turn's move may cross.
        /// </summary>
        public int moveRange;
        /// <summary>
        /// The SkillDB id of the default attack.
        /// </summary>
        public int defaultSkill;
        /// <summary>
        /// The SkillDB ids in the skill slots, slot 0 first.
        /// </summary>
        public List<int> skills;

        /// <summary>
        /// The row of the character's model, or null where the table has none.
        /// </summary>
        public AvatarModelDB AvatarData
        {
            get
            {
                AvatarModelDB Row;
                return TableDB<AvatarModelDB>.Table.TryGetValue(avatarModelId, out Row) ? Row : null;
            }
        }
    }

    /// <summary>
    /// A hero's row.
    /// </summary>
    public class HeroDB : CharacterDB
    {
        /// <summary>
        /// The BuffDB id of the hero's talent, given at the start of a local battle; 0 for none.
        /// </summary>
        public int talent;
        /// <summary>
        /// The LanguageDB id of the hero's name.
        /// </summary>
        public int name;
        /// <summary>
        /// The most movement points the hero holds.
        /// </summary>
        public int movement;
        public Vocation vocation;

        public string Name
        {
            get { return LanguageDB.GetContentById(name); }
        }
    }

    /// <summary>
    /// A troop's row.
    /// </summary>
    public class TroopDB : CharacterDB
    {
        /// <summary>
        /// The barracks that trains the troop.
        /// </summary>
        public BuildingType type;
        /// <summary>
        /// The LanguageDB id of the name of the troop's default skill.
        /// </summary>
        public int defaultSkillName;
        /// <summary>
        /// The troop's tier, 1 and up.
        /// </summary>
        public int tier;

        public string DefaultSkillName
        {
            get { return LanguageDB.GetContentById(defaultSkillName); }
        }
    }
}
