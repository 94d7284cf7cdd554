using UnityEngine;

/// <summary>
/// The battle's stage panel. Its operation area (the confirm and cancel zone of a move) is shown
/// while a move waits for the player's word.
/// </summary>
public class StageWidget : IWidget
{
    GameObject operationFx;

    protected override void InitializeComponents()
    {
        if (!bInitialized)
        {
            base.InitializeComponents();
            operationFx = transform.Find("OperationFx").gameObject;
            bInitialized = true;
        }
    }

    /// <summary>
    /// Hides the operation area once a move is cancelled.
    /// </summary>
    public void ShowOperationFx()
    {
        operationFx.SetActive(false);
    }
}
