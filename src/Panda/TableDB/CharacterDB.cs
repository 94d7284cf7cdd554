using System.Collections.Generic;

namespace Panda.TableDB
{
    /// <summary>
    /// The battle attributes that hero and troop rows share.
    /// </summary>
    public class CharacterDB
    {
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
        public int movement;
        /// <summary>
        /// The SkillDB id of the default attack.
        /// </summary>
        public int defaultSkill;
        /// <summary>
        /// The SkillDB ids in the skill slots, slot 0 first.
        /// </summary>
        public List<int> skills;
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

        public string DefaultSkillName
        {
            get { return LanguageDB.GetContentById(defaultSkillName); }
        }
    }
}
