using System.IO;
using LitJson;
using Panda.Packet;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// A hero's place in a line-up: its HeroDB row and its tile.
/// </summary>
public class HeroTacticsInfo
{
    public int dataId;
    public TileID pos;
}

/// <summary>
/// The player's line-up of up to five heroes, kept in a local file: the saved one, else the one
/// the game ships in the data folder.
/// </summary>
public class TacticsComponent
{
    public const int SLOT_COUNT = 5;

    private readonly HeroTacticsInfo[] infos = new HeroTacticsInfo[SLOT_COUNT];
    private readonly string fileName;

    public TacticsComponent(string FileName)
    {
        fileName = FileName;
        string FilePath = Path.Combine(Application.persistentDataPath, fileName);
        if (!File.Exists(FilePath))
        {
            FilePath = Path.Combine(Application.streamingAssetsPath, fileName);
        }
        if (!File.Exists(FilePath))
        {
            return;
        }
        JsonData Rows = JsonMapper.ToObject(File.ReadAllText(FilePath));
        for (int i = 0; i < Rows.Count && i < SLOT_COUNT; ++i)
        {
            SetHeroTacticsInfo(i, (int)Rows[i]["dataId"], new TileID((int)Rows[i]["x"], (int)Rows[i]["z"]));
        }
    }

    /// <summary>
    /// The hero in Slot, or null where the slot is empty.
    /// </summary>
    public HeroTacticsInfo GetHeroTacticsInfo(int Slot)
    {
        return infos[Slot];
    }

    /// <summary>
    /// Puts a hero in Slot; a DataId of -1 empties it.
    /// </summary>
    public void SetHeroTacticsInfo(int Slot, int DataId, TileID Pos)
    {
        infos[Slot] = DataId < 0 ? null : new HeroTacticsInfo { dataId = DataId, pos = Pos };
    }

    public void SaveHeroTacticsInfo()
    {
        JsonData Rows = new JsonData();
        Rows.SetJsonType(JsonType.Array);
        foreach (HeroTacticsInfo Info in infos)
        {
            JsonData Row = new JsonData();
            Row["dataId"] = Info == null ? -1 : Info.dataId;
            Row["x"] = Info == null ? -1 : Info.pos.X;
            Row["z"] = Info == null ? -1 : Info.pos.Z;
            Rows.Add(Row);
        }
        Directory.CreateDirectory(Application.persistentDataPath);
        File.WriteAllText(Path.Combine(Application.persistentDataPath, fileName), Rows.ToJson());
    }
}

/// <summary>
/// The player's missions. A local mission's battle is played by the client alone, which then
/// reports the result to the server.
/// </summary>
public class MissionComponent : TacticsComponent
{
    public MissionComponent()
        : base("MissionTactics.json")
    {
    }

    /// <summary>
    /// False in a battle the server plays along.
    /// </summary>
    public bool IsLocal { get; set; }

    public MissionDB CurrentMission { get; private set; }

    /// <summary>
    /// The snapshot of the battle the server plays along, from S2C_BattleInfo.
    /// </summary>
    public byte[] BattleData { get; private set; }

    /// <summary>
    /// Enters the battle scene of the mission.
    /// </summary>
    public void EnterLocalMission(int MissionID)
    {
        IsLocal = true;
        CurrentMission = TableDB<MissionDB>.Table[MissionID];
        Debug.Log(string.Format("Entering local mission {0}", MissionID));
        GameWorld.Instance.SwitchScene(CurrentMission.scene);
    }

    /// <summary>
    /// S2C_BattleInfo: enters the arena battle of the server's snapshot, which the server plays
    /// along.
    /// </summary>
    public void OnReceiveBattleInfo(NetPacket Packet)
    {
        IsLocal = false;
        BattleData = GameClient.DeserializePacket<GM_Bytes>(Packet).data;
        Debug.Log("Entering the server's battle");
        GameWorld.Instance.SwitchScene(SceneManager.Instance.ARENA_SCENE_ID);
    }

    /// <summary>
    /// Sends the result, 1 for a win and 0 for a loss, to the logic server.
    /// </summary>
    public void UploadMissionResult(bool IsWin)
    {
        GameClient Client = ClientManager.Instance.GetClient(ClientID.Logic);
        if (Client != null)
        {
            Client.SendPacket(NetPacketType.C2S_UploadMissionResult, new GM_UIntValue { value = IsWin ? 1u : 0u });
        }
    }
}
