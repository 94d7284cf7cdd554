using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Hands out instances of prefabs through the asset loader and keeps which prefab each came from,
/// so that releasing an instance can release its prefab too.
/// </summary>
public class PoolManager
{
    private static PoolManager instance = null;
    public static PoolManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new PoolManager();
            }
            return instance;
        }
    }

    private readonly IAssetLoader loader = new AssetLoader();
    private readonly Dictionary<Object, string> instancePrefabs = new Dictionary<Object, string>();
    private readonly Dictionary<string, Pool> pools = new Dictionary<string, Pool>();

    /// <summary>
    /// Passes the pool of Prefab to Loaded (which may be null), creating it first when bCreate is
    /// set; Loaded gets null where there is no such pool or prefab. Loads finish at once here, so
    /// bAsync changes nothing.
    /// </summary>
    public void GetPool(string Prefab, bool bCreate, Action<Pool> Loaded, bool bAsync)
    {
        Pool Result;
        if (!pools.TryGetValue(Prefab, out Result) && bCreate && loader.LoadResource(Prefab) != null)
        {
            Result = new Pool(Prefab, loader);
            pools.Add(Prefab, Result);
        }
        if (Loaded != null)
        {
            Loaded(Result);
        }
    }

    /// <summary>
    /// Loads an instance of Prefab and passes it to Loaded; the pool releases it again through
    /// ReleaseInstance.
    /// </summary>
    public void GetInstanceAutoRelease(string Prefab, Action<string, int, Object> Loaded)
    {
        loader.LoadInstance(Prefab, (Name, Guid, Obj) =>
        {
            if (Obj != null)
            {
                instancePrefabs[Obj] = Name;
            }
            Loaded(Name, Guid, Obj);
        });
    }

    /// <summary>
    /// Destroys the instance; with bReleaseAsset its prefab is dropped from the loader as well.
    /// </summary>
    public void ReleaseInstance(Object Instance, bool bReleaseAsset)
    {
        string Prefab;
        if (Instance == null || !instancePrefabs.TryGetValue(Instance, out Prefab))
        {
            return;
        }
        instancePrefabs.Remove(Instance);
        Object.Destroy(Instance);
        loader.Release(Prefab, bReleaseAsset);
    }
}

/// <summary>
/// Instances of one prefab, reused: Despawn keeps an instance hidden until the next Spawn.
/// </summary>
public class Pool
{
    private readonly string prefab;
    private readonly IAssetLoader loader;
    private readonly Stack<GameObject> free = new Stack<GameObject>();

    public Pool(string Prefab, IAssetLoader Loader)
    {
        prefab = Prefab;
        loader = Loader;
    }

    public GameObject Spawn()
    {
        GameObject Instance = free.Count > 0 ? free.Pop() : (GameObject)loader.LoadResourceInstance(prefab);
        Instance.SetActive(true);
        return Instance;
    }

    public void Despawn(GameObject Instance)
    {
        Instance.SetActive(false);
        free.Push(Instance);
    }
}
