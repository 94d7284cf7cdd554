using UnityEngine;

/// <summary>
/// The guide's layer over the UI, shown while a guide step points the player somewhere. Nothing
/// is drawn here, so it logs when it shows or hides.
/// </summary>
public class UIGuide
{
    public static UIGuide Instance = new UIGuide();

    public void SetGuideActive(bool Active)
    {
        Debug.Log("Guide " + (Active ? "shown" : "hidden"));
    }
}
