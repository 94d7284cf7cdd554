/*
 * Declares the loading contract for prefabs and assets, keyed by a path string. Asynchronous loads
 * deliver results through callbacks, and each has an overload that adds a float progress callback.
 * The LoadResource methods return the Object directly, while the release, clear and unload members
 * act on loads by the same key.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public interface IAssetLoader
{
    /// <summary>
    /// Returns void, so the caller gets its result only through Loaded, which receives a string, an
    /// int and the loaded Object.
    /// </summary>
    void							LoadInstance		(string Prefab, Action<string, int, Object> Loaded);
    void							LoadInstance		(string Prefab, Action<string, int, Object> Loaded, Action<float> Progress);
    
    void							LoadUiInstance		(string Prefab, Action<string, int, Object> Loaded);
    void                            LoadUiInstance      (string Prefab, Action<string, int, Object> Loaded, Action<float> Progress);
    
    void							LoadAsset			(string Prefab, Action<Object> Loaded);
    void							LoadAsset			(string Prefab, Action<Object> Loaded, Action<float> Progress);
    
    void                            LoadAsset1          (string Prefab, Action<Object> Loaded);
    void                            LoadAsset1          (string Prefab, Action<Object> Loaded, Action<float> Progress);
    
    /// <summary>
    /// These two load synchronously and hand back the Object instead of using a callback.
    /// </summary>
    Object							LoadResourceInstance(string Prefab);
    Object							LoadResource		(string Prefab);

    /// <summary>
    /// release loaded prefab
    /// </summary>
    /// <param name="Prefab">Path with extension, test.prefab for example</param>
    void ReleaseResource(string Prefab);
    void							Release				(string Prefab);

    void							Release				(string Prefab, bool bReleaseAsset);
    /// <summary>
	/// 强制资源释放
    /// </summary>
    void							ForceClear			();
    /// <summary>
    /// 清除同时加载列表
    /// </summary>
    void ClearTasks();
    void UnloadAsset(string Prefab);
}
