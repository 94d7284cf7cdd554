using System.Collections.Generic;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// A loaded scene. The main scene holds nothing of the battle; BattleScene holds a battlefield.
/// </summary>
public class SceneBase
{
    /// <summary>
    /// The character the player has selected, or null.
    /// </summary>
    public static CharacterActor SelectedActor { get; set; }

    public virtual void Load(SceneDB Row)
    {
    }

    public virtual void Unload()
    {
    }
}

/// <summary>
/// The battle scene of the current mission: the battlefield, the ally line-up of the mission and
/// its rival units, each on its tile.
/// </summary>
public class BattleScene : SceneBase
{
    public readonly Dictionary<int, Team> Teams = new Dictionary<int, Team>();

    private uint lastActorId;

    public override void Load(SceneDB Row)
    {
        TileManager.Instance.CreateTiles(Row.width, Row.height);
        Team Ally = new Team(GameConstant.BATTLE_TEAM_ALLY);
        Team Rival = new Team(GameConstant.BATTLE_TEAM_RIVAL);
        Teams[Ally.ID] = Ally;
        Teams[Rival.ID] = Rival;

        for (int Slot = 0; Slot < TacticsComponent.SLOT_COUNT; ++Slot)
        {
            HeroTacticsInfo Info = GameWorld.Mission.GetHeroTacticsInfo(Slot);
            if (Info != null)
            {
                Place(Ally, new HeroActor(++lastActorId, Info.dataId), Info.pos);
            }
        }
        foreach (string Unit in GameWorld.Mission.CurrentMission.rivalList)
        {
            string[] Parts = Unit.Split(':');
            int DataID = int.Parse(Parts[1]);
            CharacterActor Character = Parts[0] == "hero" ? (CharacterActor)new HeroActor(++lastActorId, DataID) : new TroopActor(++lastActorId, DataID);
            Place(Rival, Character, new TileID(int.Parse(Parts[2]), int.Parse(Parts[3])));
        }

        foreach (Team T in Teams.Values)
        {
            foreach (CharacterActor Character in T.Characters)
            {
                Debug.Log(string.Format("Team {0}: {1}", T.ID, Character));
            }
        }
    }

    public override void Unload()
    {
        foreach (Team T in Teams.Values)
        {
            T.RemoveEventListeners();
            T.DestroyAllCharacters();
        }
        Teams.Clear();
        TileManager.Instance.Destroy();
    }

    private static void Place(Team T, CharacterActor Character, TileID Tile)
    {
        Character.CurrentTile = Tile;
        Character.UpdatePositionByTileID(Tile);
        TileManager.Instance.SetTilesItem(Character);
        T.AddCharacter(Character);
    }
}

/// <summary>
/// Loads the scenes by their SceneDB id, one at a time.
/// </summary>
public class SceneManager : IManager
{
    public static SceneManager Instance;

    /// <summary>
    /// The SceneDB id of the main scene.
    /// </summary>
    public readonly int MAIN_SCENE_ID = 1;

    /// <summary>
    /// Where the current battlefield's middle tile lies from the world's origin; a tile's world
    /// position is its coords less this.
    /// </summary>
    public static Vector3 CurrentGridOffset { get; private set; }

    public SceneBase CurrentScene { get; private set; }

    public bool Initialize()
    {
        return true;
    }

    public void Destroy()
    {
        if (CurrentScene != null)
        {
            CurrentScene.Unload();
            CurrentScene = null;
        }
    }

    /// <summary>
    /// Unloads the current scene and loads the one of SceneID.
    /// </summary>
    public void LoadScene(int SceneID)
    {
        SceneDB Row = TableDB<SceneDB>.Table[SceneID];
        Destroy();
        SceneBase.SelectedActor = null;
        CurrentGridOffset = TileUtility.GetTileCoords_Hex(new TileID(Row.width / 2, Row.height / 2));
        CurrentScene = Row.type == SceneType.Normal ? new SceneBase() : new BattleScene();
        CurrentScene.Load(Row);
        Debug.Log(string.Format("Scene {0} loaded", SceneID));
    }
}
