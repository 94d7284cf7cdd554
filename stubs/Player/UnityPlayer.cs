// Stand-in for the Unity player: starts GameWorld on a GameObject and runs its frames on a fixed clock.
using System;
using System.IO;
using UnityEngine;

public class UnityPlayer
{
    /// <summary>
    /// Seconds a frame takes, the same every frame, so a run goes the same way every time.
    /// </summary>
    public const float FrameTime = 0.02f;

    private GameObject root;
    private double elapsed;
    private bool quit;

    public int Frame { get; private set; }

    /// <summary>
    /// Points the engine at the data folder, then creates the entry component, which runs its Awake,
    /// and calls its Start.
    /// </summary>
    public void Boot(string DataFolder)
    {
        Application.streamingAssetsPath = Path.GetFullPath(DataFolder);
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "GameClient");
        Application.quitting += () => quit = true;
        Time.time = 0f;
        Time.deltaTime = 0f;
        root = new GameObject("GameWorld");
        Run(() => root.AddComponent<GameWorld>());
        Run(() => root.SendMessage("Start"));
    }

    /// <summary>
    /// Runs one frame: the clock moves on by a frame, then Update is called. False once the game
    /// has asked to quit.
    /// </summary>
    public bool Step()
    {
        if (quit)
        {
            return false;
        }
        ++Frame;
        Time.deltaTime = FrameTime * Time.timeScale;
        elapsed += Time.deltaTime;
        Time.time = (float)elapsed;
        Run(() => root.SendMessage("Update"));
        return !quit;
    }

    public void Shutdown()
    {
        Run(() => root.SendMessage("OnDestroy"));
        UnityEngine.Object.Destroy(root);
    }

    /// <summary>
    /// Calls into the game; an exception it throws is logged and the player goes on, as the
    /// engine does.
    /// </summary>
    private static void Run(Action Call)
    {
        try
        {
            Call();
        }
        catch (Exception e)
        {
            Debug.LogError(e.InnerException ?? e);
        }
    }

    /// <summary>
    /// Player DATA_FOLDER [FRAMES]: runs until the game quits or FRAMES frames have run.
    /// </summary>
    public static int Main(string[] Args)
    {
        if (Args.Length < 1)
        {
            Console.Error.WriteLine("usage: Player DATA_FOLDER [FRAMES]");
            return 2;
        }
        int Limit = Args.Length > 1 ? int.Parse(Args[1]) : int.MaxValue;
        UnityPlayer Player = new UnityPlayer();
        Player.Boot(Args[0]);
        // Frames keep pace with the wall clock, so the servers' replies come while the game runs.
        while (Player.Frame < Limit && Player.Step())
        {
            System.Threading.Thread.Sleep((int)(FrameTime * 1000));
        }
        Player.Shutdown();
        Console.WriteLine(string.Format("Player stopped after {0} frames ({1:F2} s)", Player.Frame, Time.time));
        return 0;
    }
}
