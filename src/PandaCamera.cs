using UnityEngine;

/// <summary>
/// The scene camera. Nothing is rendered here, so it stands still and logs where it is sent.
/// </summary>
public class PandaCamera
{
    public static PandaCamera Current;

    public Camera MainCamera { get; private set; }

    public PandaCamera()
    {
        MainCamera = new GameObject("MainCamera").AddComponent<Camera>();
    }

    public void TrackToPosition(float X, float Z, float Height)
    {
        Debug.Log(string.Format("Camera sent to x {0}, z {1}, height {2}", X, Z, Height));
    }
}
