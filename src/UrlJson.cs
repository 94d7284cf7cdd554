/*
 * Serializable structs holding a URL set plus per-version entries with path, hash and size.
 */
using System;

[Serializable]
public struct UrlJson
{
    public string Url;
    public string Build;
    public int Limit;
    public string AppUrl;
    public VersInfoJson[] VerInfos;
}

[Serializable]
public struct VersInfoJson
{
    public string ver;
    public string path;
	public string hash;
    public int size;
}
