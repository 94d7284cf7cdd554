using Panda.TableDB;

/// <summary>
/// A troop in battle, from its TroopDB row.
/// </summary>
public class TroopActor : CharacterActor
{
    public TroopDB troopDataSet;

    public TroopActor(uint ID, int DataID)
        : base(ID, CharacterType.Troop, DataID, TableDB<TroopDB>.Table[DataID])
    {
        troopDataSet = TableDB<TroopDB>.Table[DataID];
    }
}
