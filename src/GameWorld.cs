using System.Collections.Generic;
using System.IO;
using Panda.Packet;
using Panda.TableDB;
using UnityEngine;
using XLua;

/// <summary>
/// The game's entry component, which the engine starts. Awake creates the managers, Start loads
/// the settings and the tables from the data folder, runs the Lua script that the settings name
/// and enters the local mission, Update ticks the frame-driven parts and dispatches the packets
/// received.
/// </summary>
public class GameWorld : MonoBehaviour
{
    public static GameWorld Instance;

    private readonly List<IManager> managers = new List<IManager>();

    public LuaEnv LuaEnv { get; private set; }

    void Awake()
    {
        Instance = this;
        LuaEnv = new LuaEnv();
        TimerScheduler.Instance = new TimerScheduler();
        PandaTime.Instance = new PandaTime();
        ClientManager.Instance = new ClientManager();
        UIManager.Instance = new UIManager();
        InputManager.Instance = new InputManager();
        PandaCamera.Current = new PandaCamera();
        managers.Add(TimerScheduler.Instance);
        managers.Add(ClientManager.Instance);
        managers.Add(UIManager.Instance);
        managers.Add(InputManager.Instance);
        managers.Add(ActionManager.Instance);
        CreateBattleModel();
        foreach (IManager Manager in managers)
        {
            Manager.Initialize();
        }
    }

    void Start()
    {
        string DataPath = Application.streamingAssetsPath;
        PandaConfig.Instance.Load(Path.Combine(DataPath, "settings.json"));
        DataManager.LoadTables(Path.Combine(DataPath, "tables"));
        Debug.Log(string.Format("Tables loaded: {0} tables, {1} rows", DataManager.TableCount, DataManager.RowCount));
        ActionBase.Initialize();

        // Without the server the game goes on, with no logic client.
        string Host = PandaConfig.Instance.ReadValue("LogicServerHost", string.Empty);
        int Port = PandaConfig.Instance.ReadValue("LogicServerPort", 0);
        bool Connected = ClientManager.Instance.Connect(ClientID.Logic, Host, Port);
        if (Connected)
        {
            Debug.Log(string.Format("Connected to the logic server {0}:{1}", Host, Port));
        }
        CreateLocalPlayer(Connected);
        string Script = PandaConfig.Instance.ReadValue("LuaScript", string.Empty);
        if (Script != string.Empty)
        {
            LuaEnv.DoString(File.ReadAllText(Path.Combine(DataPath, Script)), "@" + Script);
        }
        EnterLocalMission();
    }

    void Update()
    {
        PandaTime.Instance.Update();
        NetPacketHandler.Update();
        TimerScheduler.Instance.Update();
        InputManager.Instance.Update();
        ActionManager.Instance.Update();
        SceneManager.Instance.Update();
        LuaEnv.Tick();
    }

    #region Battle model

    public static MissionComponent Mission;
    public static TacticsComponent Arena;

    private void CreateBattleModel()
    {
        TileManager.Instance = new TileManager();
        SceneManager.Instance = new SceneManager();
        MovementManager.Instance = new MovementManager();
        FlyerManager.Instance = new FlyerManager();
        managers.Add(TileManager.Instance);
        managers.Add(SceneManager.Instance);
        managers.Add(MovementManager.Instance);
        managers.Add(FlyerManager.Instance);
        Mission = new MissionComponent();
        Arena = new TacticsComponent("ArenaTactics.json");
    }

    /// <summary>
    /// Enters the local mission that the settings name under LocalMission, if any.
    /// </summary>
    private void EnterLocalMission()
    {
        int MissionID = PandaConfig.Instance.ReadValue("LocalMission", 0);
        if (MissionID != 0)
        {
            Mission.EnterLocalMission(MissionID);
        }
    }

    public void SwitchScene(int SceneID)
    {
        SceneManager.Instance.LoadScene(SceneID);
        ActionManager.Instance.OnSceneLoaded();
    }

    #endregion

    #region Player state

    public static LocalPlayerActor localPlayer;
    public static InventoryComponent Inventory;

    /// <summary>
    /// Creates the local player with its components; with the logic client connected it asks for
    /// the player's state.
    /// </summary>
    private void CreateLocalPlayer(bool Connected)
    {
        localPlayer = new LocalPlayerActor(0);
        localPlayer.Initialize();
        localPlayer.CreateModel();
        if (Connected)
        {
            localPlayer.InitializeData();
        }
    }

    #endregion

    void OnDestroy()
    {
        if (localPlayer != null)
        {
            localPlayer.Destroy();
        }
        foreach (IManager Manager in managers)
        {
            Manager.Destroy();
        }
        managers.Clear();
        LuaEnv.Dispose();
    }

    /// <summary>
    /// Goes back to the start: the managers are torn down, then Awake and Start run again.
    /// </summary>
    public void RestartGame()
    {
        OnDestroy();
        Awake();
        Start();
    }

    /// <summary>
    /// Signs in through the logic client with what an SDK gave; without a connection nothing is
    /// sent.
    /// </summary>
    public void SDKLogin(C2S_SdkLogin Login)
    {
        GameClient Client = ClientManager.Instance.GetClient(ClientID.Logic);
        if (Client != null)
        {
            Client.SendPacket(NetPacketType.C2S_SDKLogin, Login);
        }
    }
}
