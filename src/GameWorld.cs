using System.Collections.Generic;
using System.IO;
using Panda.Packet;
using Panda.TableDB;
using UnityEngine;
using XLua;

/// <summary>
/// The game's entry component, which the engine starts. Awake creates the managers, Start loads
/// the settings and the tables from the data folder and runs the Lua script that the settings
/// name, Update ticks the frame-driven parts and dispatches the packets received.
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
        PandaCamera.Current = new PandaCamera();
        managers.Add(TimerScheduler.Instance);
        managers.Add(ClientManager.Instance);
        managers.Add(UIManager.Instance);
        managers.Add(ActionManager.Instance);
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
        string Script = PandaConfig.Instance.ReadValue("LuaScript", string.Empty);
        if (Script != string.Empty)
        {
            LuaEnv.DoString(File.ReadAllText(Path.Combine(DataPath, Script)), "@" + Script);
        }

        // Without the server the game goes on, with no logic client.
        string Host = PandaConfig.Instance.ReadValue("LogicServerHost", string.Empty);
        int Port = PandaConfig.Instance.ReadValue("LogicServerPort", 0);
        if (ClientManager.Instance.Connect(ClientID.Logic, Host, Port))
        {
            Debug.Log(string.Format("Connected to the logic server {0}:{1}", Host, Port));
        }
    }

    void Update()
    {
        PandaTime.Instance.Update();
        NetPacketHandler.Update();
        TimerScheduler.Instance.Update();
        ActionManager.Instance.Update();
        LuaEnv.Tick();
    }

    void OnDestroy()
    {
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
