using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Loads the prefabs from the data folder: "name.prefab" is the layout prefabs/name.json, an object
/// with a name, the components' class names, an optional active flag and the children; a child
/// with a prefab is an instance of that layout under the child's name. An asset is
/// the layout's text; an instance is a GameObject tree built from it. Loads finish at once.
/// </summary>
public class AssetLoader : IAssetLoader
{
    private readonly Dictionary<string, TextAsset> assets = new Dictionary<string, TextAsset>();
    private int nextGuid = 0;

    public void LoadInstance(string Prefab, Action<string, int, Object> Loaded)
    {
        Loaded(Prefab, ++nextGuid, LoadResourceInstance(Prefab));
    }

    public void LoadInstance(string Prefab, Action<string, int, Object> Loaded, Action<float> Progress)
    {
        Progress(1f);
        LoadInstance(Prefab, Loaded);
    }

    public void LoadUiInstance(string Prefab, Action<string, int, Object> Loaded)
    {
        LoadInstance(Prefab, Loaded);
    }

    public void LoadUiInstance(string Prefab, Action<string, int, Object> Loaded, Action<float> Progress)
    {
        LoadInstance(Prefab, Loaded, Progress);
    }

    public void LoadAsset(string Prefab, Action<Object> Loaded)
    {
        Loaded(LoadResource(Prefab));
    }

    public void LoadAsset(string Prefab, Action<Object> Loaded, Action<float> Progress)
    {
        Progress(1f);
        LoadAsset(Prefab, Loaded);
    }

    public void LoadAsset1(string Prefab, Action<Object> Loaded)
    {
        LoadAsset(Prefab, Loaded);
    }

    public void LoadAsset1(string Prefab, Action<Object> Loaded, Action<float> Progress)
    {
        LoadAsset(Prefab, Loaded, Progress);
    }

    /// <summary>
    /// Null, and an error logged, when the prefab has no layout.
    /// </summary>
    public Object LoadResourceInstance(string Prefab)
    {
        TextAsset Asset = LoadResource(Prefab) as TextAsset;
        return Asset == null ? null : Build(JsonMapper.ToObject(Asset.text));
    }

    public Object LoadResource(string Prefab)
    {
        TextAsset Asset;
        if (!assets.TryGetValue(Prefab, out Asset))
        {
            string Path = System.IO.Path.Combine(Application.streamingAssetsPath, "prefabs", System.IO.Path.ChangeExtension(Prefab, ".json"));
            if (!File.Exists(Path))
            {
                LogUtility.Error("AssetLoader : no prefab " + Prefab);
                return null;
            }
            Asset = new TextAsset(File.ReadAllText(Path)) { name = Prefab };
            assets.Add(Prefab, Asset);
        }
        return Asset;
    }

    public void ReleaseResource(string Prefab)
    {
        UnloadAsset(Prefab);
    }

    public void Release(string Prefab)
    {
        Release(Prefab, true);
    }

    /// <summary>
    /// Instances are not counted here, so only bReleaseAsset drops anything: the loaded layout.
    /// </summary>
    public void Release(string Prefab, bool bReleaseAsset)
    {
        if (bReleaseAsset)
        {
            UnloadAsset(Prefab);
        }
    }

    public void ForceClear()
    {
        assets.Clear();
    }

    /// <summary>
    /// Loads finish within their call, so no task is ever waiting.
    /// </summary>
    public void ClearTasks()
    {
    }

    public void UnloadAsset(string Prefab)
    {
        assets.Remove(Prefab);
    }

    GameObject Build(JsonData Node)
    {
        GameObject Result = Node.Contains("prefab") ? (GameObject)LoadResourceInstance((string)Node["prefab"]) : new GameObject(string.Empty);
        Result.name = (string)Node["name"];
        JsonData Children = Node.Contains("children") ? Node["children"] : null;
        for (int i = 0; Children != null && i < Children.Count; ++i)
        {
            Build(Children[i]).transform.SetParent(Result.transform);
        }
        // After the children, so that a component's Awake finds them, as in the engine.
        JsonData Components = Node.Contains("components") ? Node["components"] : null;
        for (int i = 0; Components != null && i < Components.Count; ++i)
        {
            string TypeName = (string)Components[i];
            Result.AddComponent(Type.GetType("UnityEngine." + TypeName + ", UnityEngine") ?? typeof(GameObject).Assembly.GetType(TypeName) ?? typeof(AssetLoader).Assembly.GetType(TypeName));
        }
        if (Node.Contains("active"))
        {
            Result.SetActive((bool)Node["active"]);
        }
        return Result;
    }
}
