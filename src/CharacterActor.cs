using System;
using UnityEngine;

/// <summary>
/// The kinds of battle characters, as CharacterActor.Type holds them.
/// </summary>
public enum eCharacterActorType : byte
{
    Hero = 0,
    Troop = 1,
}

/// <summary>
/// Bits of ActorBase.StateFlag that the battle AI sets and reads. They follow the bits of
/// CharacterActor.CharacterActionFlag in the same flag.
/// </summary>
public enum eActorStateType : byte
{
    /// <summary>
    /// Defends this round.
    /// </summary>
    SET_AI_DEFENSE = 8,
    /// <summary>
    /// Strikes back before the attack instead of after it.
    /// </summary>
    SET_AI_STRIKEBACK = 9,
    /// <summary>
    /// Does not move out to a target.
    /// </summary>
    OUT_AI_MOVE = 10,
    /// <summary>
    /// Moves back to where its move began.
    /// </summary>
    BACK_AI_MOVE = 11,
}

/// <summary>
/// A hero or a troop on the battlefield: its attributes from its table row, its team, its tile and
/// its model.
/// </summary>
public class CharacterActor : ActorBase, ITileItem
{
    /// <summary>
    /// The values of Type.
    /// </summary>
    public static class CharacterType
    {
        public const byte Hero = (byte)eCharacterActorType.Hero;
        public const byte Troop = (byte)eCharacterActorType.Troop;
    }

    /// <summary>
    /// Bits of StateFlag for what the character did or who controls it.
    /// </summary>
    public enum CharacterActionFlag
    {
        AF_Move = 0,
        AF_Defend = 1,
        /// <summary>
        /// The AI plays the character's turns since it timed out; it stays set.
        /// </summary>
        AF_NpcControl = 2,
    }

    private readonly int[] attributes = new int[(int)AttributeType.Count];
    private Vector3 direction;

    protected CharacterActor(uint ID, byte Type, int DataID, Panda.TableDB.CharacterDB Data)
        : base(ID)
    {
        this.Type = Type;
        this.DataID = DataID;
        attributes[(int)AttributeType.Hp] = Data.hp;
        attributes[(int)AttributeType.Speed] = Data.speed;
        attributes[(int)AttributeType.Attack] = Data.attack;
        attributes[(int)AttributeType.Defense] = Data.defense;
        attributes[(int)AttributeType.Movement] = Data.moveRange;
        CharacterData = Data;
        StrikeBackCount = Data.strikeBack;
        CurHp = Data.hp;
        CurrentTile = TileID.Null;
        SelfTransform = new GameObject(string.Format("{0}_{1}", Type == CharacterType.Hero ? "Hero" : "Troop", ID)).transform;
        AddActorComponent(new BuffComponent(this));
        AddActorComponent(new SkillComponent(this));
        AddActorComponent(new MoveControlComponent(this));
        AddActorComponent(new AiComponent(this));
    }

    /// <summary>
    /// The character's table row.
    /// </summary>
    public Panda.TableDB.CharacterDB CharacterData { get; private set; }

    public byte Type { get; private set; }

    /// <summary>
    /// The id of the character's table row.
    /// </summary>
    public int DataID { get; private set; }

    public int TeamID { get; set; }

    public int GetAttribute(AttributeType Attribute)
    {
        return attributes[(int)Attribute];
    }

    public int Hp
    {
        get { return GetAttribute(AttributeType.Hp); }
    }

    public int Speed
    {
        get { return GetAttribute(AttributeType.Speed); }
    }

    public int CurHp { get; set; }

    public bool IsDead
    {
        get { return CurHp <= 0; }
    }

    /// <summary>
    /// Sleep, dizziness or stiffness keeps the character from acting.
    /// </summary>
    public bool IsImmobility
    {
        get { return GetActorComponent<BuffComponent>().IsImmobile; }
    }

    /// <summary>
    /// The rival team's characters are played by the computer.
    /// </summary>
    public bool IsCpu
    {
        get { return TeamID != GameConstant.BATTLE_TEAM_ALLY; }
    }

    /// <summary>
    /// Set by the movement while the character walks.
    /// </summary>
    public bool IsMoving { get; set; }

    /// <summary>
    /// How often a round the character may strike back.
    /// </summary>
    public int StrikeBackCount { get; private set; }

    /// <summary>
    /// The position code of the tile it began the battle on.
    /// </summary>
    public int OriginalPositionCode { get; set; }

    public Transform SelfTransform { get; private set; }

    /// <summary>
    /// The model's name, as the log shows the character.
    /// </summary>
    public string Name
    {
        get { return SelfTransform.gameObject.name; }
    }

    /// <summary>
    /// Where the character faces, on the x-z plane; setting it turns the model.
    /// </summary>
    public Vector3 Direction
    {
        get { return direction; }
        set
        {
            direction = value;
            SelfTransform.eulerAngles = new Vector3(0f, (float)(Math.Atan2(value.x, value.z) * 180.0 / Math.PI), 0f);
        }
    }

    /// <summary>
    /// Puts the model on the tile; TileManager.SetTilesItem moves it on the tiles.
    /// </summary>
    public void UpdatePositionByTileID(TileID ID)
    {
        SelfTransform.position = TileUtility.GetTileCoords_Hex(ID) - SceneManager.CurrentGridOffset;
    }

    /// <summary>
    /// Takes the defend stance until the round ends.
    /// </summary>
    public void Defend()
    {
        StateFlag = Utility.BitSet(StateFlag, (int)CharacterActionFlag.AF_Defend);
        Debug.Log(Name + " defends");
    }

    /// <summary>
    /// The character's turn begins: each component acts on it.
    /// </summary>
    public void StartTurn()
    {
        foreach (ActorComponent Component in Components)
        {
            Component.StartTurn();
        }
    }

    public void Destroy()
    {
        UnityEngine.Object.Destroy(SelfTransform.gameObject);
    }

    #region ITileItem

    public TileID CurrentTile { get; set; }

    public uint Status
    {
        get { return (uint)StateFlag; }
    }

    public Point2D SizeOnTile
    {
        get { return new Point2D(1, 1); }
    }

    public Point2D OutlineSize
    {
        get { return new Point2D(1, 1); }
    }

    /// <summary>
    /// Touching a character selects it.
    /// </summary>
    public void OnTouch()
    {
        SceneBase.SelectedActor = this;
    }

    #endregion

    public override string ToString()
    {
        return string.Format("{0} (row {1}) on {2} speed {3} hp {4}/{5}", Name, DataID, CurrentTile, Speed, CurHp, Hp);
    }
}
