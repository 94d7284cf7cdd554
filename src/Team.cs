using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The characters of one side of a battle.
/// </summary>
public class Team
{
    public int ID { get; private set; }

    public List<CharacterActor> Characters { get; private set; }

    public List<CharacterActor> Heroes { get; private set; }

    /// <summary>
    /// The living characters that have not started their turn this round.
    /// </summary>
    public int RemainActorCount { get; private set; }

    public Team(int ID)
    {
        this.ID = ID;
        Characters = new List<CharacterActor>();
        Heroes = new List<CharacterActor>();
        EventDispatcher.AddEventListener<CharacterActor>(BattleEvent.ActorStart, OnActorStart);
    }

    /// <summary>
    /// Fastest first; of equal speed, the one added first.
    /// </summary>
    public List<CharacterActor> SortedCharacters
    {
        get { return Characters.OrderByDescending(Character => Character.Speed).ToList(); }
    }

    public void AddCharacter(CharacterActor Character)
    {
        Character.TeamID = ID;
        Characters.Add(Character);
        if (Character.Type == CharacterActor.CharacterType.Hero)
        {
            Heroes.Add(Character);
        }
    }

    /// <summary>
    /// A new round: what the characters did last round is forgotten and every living one may act.
    /// </summary>
    public void Reset()
    {
        int RoundFlags = (1 << (int)CharacterActor.CharacterActionFlag.AF_Move)
            | (1 << (int)CharacterActor.CharacterActionFlag.AF_Defend)
            | (1 << (int)eActorStateType.SET_AI_DEFENSE);
        foreach (CharacterActor Character in Characters)
        {
            Character.StateFlag &= ~RoundFlags;
        }
        RemainActorCount = Characters.Count(Character => !Character.IsDead);
    }

    public bool IsAllHeroDead()
    {
        return Heroes.All(Hero => Hero.IsDead);
    }

    /// <summary>
    /// Gives each hero the buff of its talent.
    /// </summary>
    public void InitializeTalent()
    {
        foreach (HeroActor Hero in Heroes)
        {
            if (Hero.heroDataSet.talent != 0)
            {
                Hero.GetActorComponent<BuffComponent>().AddBuff(Hero.heroDataSet.talent);
            }
        }
    }

    /// <summary>
    /// Hides the models once the battle is over.
    /// </summary>
    public void Deactive()
    {
        foreach (CharacterActor Character in Characters)
        {
            Character.SelfTransform.gameObject.SetActive(false);
        }
    }

    public void RemoveEventListeners()
    {
        EventDispatcher.RemoveEventListener<CharacterActor>(BattleEvent.ActorStart, OnActorStart);
    }

    public void DestroyAllCharacters()
    {
        foreach (CharacterActor Character in Characters)
        {
            Character.Destroy();
        }
        Characters.Clear();
        Heroes.Clear();
    }

    /// <summary>
    /// Creates the team's characters from the snapshot: a count, then for each its type (byte),
    /// id, row id, tile x and z, and hp left.
    /// </summary>
    public void Decrypt(SnapShot SnapData)
    {
        int Count = SnapData.ReadInt();
        for (int i = 0; i < Count; ++i)
        {
            byte Type = SnapData.ReadByte();
            uint ActorID = SnapData.ReadUInt();
            int DataID = SnapData.ReadInt();
            CharacterActor Character = Type == CharacterActor.CharacterType.Hero
                ? (CharacterActor)new HeroActor(ActorID, DataID)
                : new TroopActor(ActorID, DataID);
            Character.CurrentTile = new TileID(SnapData.ReadInt(), SnapData.ReadInt());
            Character.CurHp = SnapData.ReadInt();
            Character.UpdatePositionByTileID(Character.CurrentTile);
            TileManager.Instance.SetTilesItem(Character);
            AddCharacter(Character);
        }
    }

    private void OnActorStart(CharacterActor Actor)
    {
        if (Characters.Contains(Actor))
        {
            --RemainActorCount;
        }
    }
}
