using System.Collections.Generic;

namespace Panda.TableDB
{
    /// <summary>
    /// The rules of a battle. A rule reads "kind:equation", kind being leader, all or major; when
    /// one of ruleList1 holds for the rival team the ally wins, when one of ruleList2 holds for the
    /// ally team the rival wins.
    /// </summary>
    public class BattleDB
    {
        public int maxBout;
        public List<string> ruleList1;
        public List<string> ruleList2;
    }

    /// <summary>
    /// A boot camp battle: one rule for each team, written like BattleDB's.
    /// </summary>
    public class BootCampDB
    {
        public string allyRule;
        public string rivalRule;
    }

    /// <summary>
    /// A buff: what it does and for how many rounds.
    /// </summary>
    public class BuffDB
    {
        public AffectType affectType;
        public BuffGroup group;
        /// <summary>
        /// One of the EffectType values.
        /// </summary>
        public int effectType;
        public int round;
        /// <summary>
        /// Hp lost each round by a Poison or Firing buff.
        /// </summary>
        public int value;
    }

    /// <summary>
    /// A mission: its scene, its BattleDB rules and the rival units, each "hero:dataId:x:z" or
    /// "troop:dataId:x:z".
    /// </summary>
    public class MissionDB
    {
        public int scene;
        public int battle;
        public List<string> rivalList;
    }

    /// <summary>
    /// A scene: its type and, for a battle, the size of its battlefield.
    /// </summary>
    public class SceneDB
    {
        public SceneType type;
        public int width;
        public int height;
    }

    /// <summary>
    /// A skill. Its power is the share, in percent, of the caster's attack that it deals as damage
    /// (less the target's defence) or, for a heal, gives back as hp; it reaches targets up to range
    /// tiles away and can be cast again cd rounds later.
    /// </summary>
    public class SkillDB
    {
        /// <summary>
        /// The LanguageDB id of its name.
        /// </summary>
        public int name;
        public SkillType type;
        public SkillTargetType targetType;
        public int power;
        public int range;
        public int cd;
    }
}
