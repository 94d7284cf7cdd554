using Panda.TableDB;

/// <summary>
/// A hero in battle, from its HeroDB row.
/// </summary>
public class HeroActor : CharacterActor
{
    public HeroDB heroDataSet;

    public HeroActor(uint ID, int DataID)
        : base(ID, CharacterType.Hero, DataID, TableDB<HeroDB>.Table[DataID])
    {
        heroDataSet = TableDB<HeroDB>.Table[DataID];
    }
}
