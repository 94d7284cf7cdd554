/*
 * Hides the guide and shows a confirm-only information dialog with the given text, then restarts
 * the game when the player confirms.
 */
using UnityEngine;

using LitJson;

using Panda;
using Panda.Packet;

public class KickOffAlertAction : ActionBase
{
    /// <summary>
    /// Starts true, so an instance never started counts as done; DoAction clears it until the
    /// dialog's confirm callback runs.
    /// </summary>
    private bool isDone = true;
    private string content = string.Empty;

    public KickOffAlertAction()
        : base()
    {

    }

    public KickOffAlertAction(string Param)
        : base(Param)
    {
        content = Param;
    }

    protected override void Reset()
    {
        isDone = false;
    }

    public override void DoAction()
    {
        Reset();
        UIGuide.Instance.SetGuideActive(false);
        UIManager.Instance.ShowInformation(string.Empty, content, LanguageDB.GetContentById(LanguageConstant.LABEL_COMMON_BTN_CONFIRM),
        delegate ()
        {
            isDone = true;
            GameWorld.Instance.RestartGame();
        }
        );
    }

    public override bool IsDone()
    {
        return isDone;
    }
}
