using System.Collections.Generic;
using System.IO;
using Panda.TableDB;
using UnityEngine;

/// <summary>
/// The game's entry component, which the engine starts. Awake creates the managers, Start loads
/// the settings and the tables from the data folder, Update ticks the frame-driven parts.
/// </summary>
public class GameWorld : MonoBehaviour
{
    public static GameWorld Instance;

    private readonly List<IManager> managers = new List<IManager>();

    void Awake()
    {
        Instance = this;
        TimerScheduler.Instance = new TimerScheduler();
        PandaTime.Instance = new PandaTime();
        managers.Add(TimerScheduler.Instance);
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
    }

    void Update()
    {
        PandaTime.Instance.Update();
        TimerScheduler.Instance.Update();
    }

    void OnDestroy()
    {
        foreach (IManager Manager in managers)
        {
            Manager.Destroy();
        }
        managers.Clear();
    }
}
