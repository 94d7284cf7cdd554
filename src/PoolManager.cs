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
