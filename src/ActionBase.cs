/*
 * Turns config strings of the form key=param into action objects and runs them one at a time.
 * Initialize fills a key-to-type table, and Create looks up the key and builds the action through
 * its string constructor, caching one instance per full string. ActionManager keeps two FIFO
 * queues. The immediate queue advances in Update whenever the current action is null or reports
 * done. The scene queue is started by OnSceneLoaded and then chained by Update. Actions signal
 * completion only through IsDone, which the manager polls once per Update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class ActionBase
{
	/// <summary>
	/// Keyed by the whole template string, so repeated Create calls with the same text return the
	/// same shared instance rather than a new one.
	/// </summary>
	static Dictionary<string, ActionBase> actionCache = new Dictionary<string, ActionBase>();
	static Dictionary<string, Type> keyToActionMap = new Dictionary<string, Type>();

    /// <summary>
    /// Must run before Create; with an empty table every lookup fails and Create returns null.
    /// </summary>
    public static void Initialize()
    {
        ActionBase.Register<ShowWidgetsAction>("showUi");
        ActionBase.Register<ShowInformationAction>("info");
        ActionBase.Register<DelayTimeAction>("delay");
        ActionBase.Register<TracktoBuildingAction>("goto");
        ActionBase.Register<ShowNavigatorAction>("showNav");
        ActionBase.Register<ShowBuffListAction>("showBuffList");
    }

	/// <summary>
	/// Example: "delay=500" splits into "delay" and "500", finds DelayTimeAction and builds it with
	/// "500". Text with no '=' or more than one, such as "a=b=c", logs an error and returns null.
	/// An unknown key returns null without logging or caching.
	/// </summary>
	public static ActionBase Create(string Template)
	{
		if (string.IsNullOrEmpty(Template))
		{
			return null;
		}

		ActionBase result = null;
		if (!actionCache.TryGetValue(Template, out result))
		{
			string[] template = Template.Split(new char[]{'='});

			if (template.Length != 2)
			{
				// 配置出错
				LogUtility.Error("action config error : " + Template);
				return null;
			}

			Type type;
			if (keyToActionMap.TryGetValue(template[0], out type))
			{
				// Activator needs each registered type to have a public constructor taking one
				// string.
				result = (ActionBase)Activator.CreateInstance(type, new object[] { template[1] });
				actionCache.Add(Template, result);
			}
		}

		return result;
	}
	
	/// <summary>
	/// Uses the indexer, so registering a key twice keeps the later type.
	/// </summary>
	static void Register<U>(string Key) where U : ActionBase
	{
        keyToActionMap[Key] = typeof(U);
    }
	
	/// <summary>
	/// Later Create calls build fresh instances, while holders of earlier ones keep them.
	/// </summary>
	public static void ClearCache()
	{
		actionCache.Clear();
	}

	protected ActionBase()
	{
		
	}

    protected ActionBase(string Param)
    {

    }

	protected virtual void Reset()
	{
		
	}

	public virtual void Clear()
	{

	}
	
	public virtual void DoAction()
	{
		
	}
	
	public virtual void Update()
	{
		
	}
	
	/// <summary>
	/// A subclass that does not override this never finishes, and ActionManager keeps it as
	/// current.
	/// </summary>
	public virtual bool IsDone()
	{
		return false;
	}
}

/// <summary>
/// 动作管理器
/// </summary>
public class ActionManager : IManager
{
    private static ActionManager instance = null;
    public static ActionManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ActionManager();
                instance.Initialize();
            }

            return instance;
        }
    }

    public ActionBase currentAction;
    public ActionBase currentSceneAction;
    public Queue<ActionBase> queue = new Queue<ActionBase>();
    public Queue<ActionBase> sceneQueue = new Queue<ActionBase>();

    public bool Initialize()
	{
		return true;
	}
	
	/// <summary>
	/// Empties both queues but leaves currentAction and currentSceneAction in place.
	/// </summary>
	public void Clear()
	{
        queue.Clear();
        sceneQueue.Clear();
	}
	
	public void Destroy()
	{
	}

	public bool IsQueueEmpty()
	{
		return (queue == null || queue.Count == 0);
	}

	public bool IsSceneQueueEmpty()
	{
		return (sceneQueue == null || sceneQueue.Count == 0);
	}

	/// <summary>
	/// A null Action is still enqueued after the warning, and DequeueAction later dequeues it
	/// without calling DoAction. A Type other than the two cases below enqueues nothing.
	/// </summary>
	public void PushAction(ActionBase Action, ActionType Type)
	{
		if (Action == null)
		{
			LogUtility.Warning("ActionManager.PushAction :  Action is null , please check!");
		}

		switch(Type)
		{
			case ActionType.Immediate:
			{
				queue.Enqueue(Action);
				break;
			}
			case ActionType.OnSceneLoaded:
			{
				sceneQueue.Enqueue(Action);
				break;
			}
		}
	}

	/// <summary>
	/// Pops at most one action from the chosen queue, makes it current and starts it right away; an
	/// empty queue leaves the current field as it was.
	/// </summary>
	void DequeueAction(ActionType Type)
	{
		switch(Type)
		{
			case ActionType.OnSceneLoaded:
			{
				if (sceneQueue.Count > 0)
				{
					currentSceneAction = sceneQueue.Dequeue();
					if (currentSceneAction != null)
					{
						currentSceneAction.DoAction();
					}
				}

				break;
			}
			case ActionType.Immediate:
			{
				if (queue.Count > 0)
				{
					currentAction = queue.Dequeue();
					if (currentAction != null)
					{
						currentAction.DoAction();
					}
				}
				break;
			}
		}
	}

    /// <summary>
    /// Starts at most one new action per queue per call. The scene queue advances only while an
    /// action started by OnSceneLoaded is current, so once it runs dry, new scene actions wait for
    /// the next OnSceneLoaded. The immediate queue advances whenever nothing is current, so a
    /// pushed action starts on the next Update.
    /// </summary>
    public void Update()
    {
		if (currentSceneAction != null && currentSceneAction.IsDone())
		{
			currentSceneAction = null;
			DequeueAction(ActionType.OnSceneLoaded);
		}

        if (currentAction == null || currentAction.IsDone())
        {
            currentAction = null;
            DequeueAction(ActionType.Immediate);
        }
    }

	/// <summary>
	/// Polls until UIManager has a camera at index 1, rescheduling itself through TimerScheduler
	/// with a delay argument of 100, then starts the first scene action.
	/// </summary>
	public void OnSceneLoaded()
	{
		if (UIManager.Instance.GetCamera(1) != null)
		{
			DequeueAction(ActionType.OnSceneLoaded);
		}
		else
		{
			TimerScheduler.AddTimer(100u, 0, OnSceneLoaded);
		}
	}
}

public class CameraJumpAction : ActionBase
{
    public bool isDone = false;

    private float targetX = 0.0f;
    private float targetZ = 0.0f;

    public CameraJumpAction()
        : base()
    {

    }

    /// <summary>
    /// Example: "12.5_30" gives targetX 12.5 and targetZ 30.
    /// </summary>
    public CameraJumpAction(string Param)
        : base(Param)
    {
        string[] ary = Param.Split('_');
        if (ary != null && ary.Length > 0)
        {
            targetX = Convert.ToSingle(ary[0]);
            targetZ = Convert.ToSingle(ary[1]);
        }
    }

    public void PushParameter(float TargetX, float TargetZ)
    {
        targetX = TargetX;
        targetZ = TargetZ;
    }

    /// <summary>
    /// Finishes in the same call, so IsDone is true on the manager's next check.
    /// </summary>
    public override void DoAction()
    {
        base.DoAction();
        PandaCamera.Current.TrackToPosition(targetX, targetZ, 0.0f);
        isDone = true;
    }

    public override bool IsDone()
    {
        return isDone;
    }
}
