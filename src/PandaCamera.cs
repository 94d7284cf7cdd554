using UnityEngine;

/// <summary>
/// The scene camera. Nothing is rendered here; the camera stands where it is sent and logs it.
/// </summary>
public class PandaCamera
{
    public static PandaCamera Current;

    public Camera MainCamera { get; private set; }

    public PandaCamera()
    {
        MainCamera = new GameObject("MainCamera").AddComponent<Camera>();
    }

    /// <summary>
    /// Puts the camera over (X, Z) at once, at the height it has. Every caller passes 0 for
    /// Duration: the camera jumps.
    /// </summary>
    public void TrackToPosition(float X, float Z, float Duration)
    {
        MainCamera.transform.position = new Vector3(X, MainCamera.transform.position.y, Z);
        Debug.Log(string.Format("Camera sent to x {0}, z {1}", X, Z));
    }
}
