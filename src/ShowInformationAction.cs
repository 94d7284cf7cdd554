using System;

public class ShowInformationAction : ActionBase
{
    private bool isDone = false;
    private int titleId = 0;
    private int contentId = 0;

    /// <summary>
    /// Param is "titleId,contentId", two language ids; for example, "470,471".
    /// </summary>
    public ShowInformationAction(string Param)
        : base(Param)
    {
        string[] ary = Param.Split(',');
        titleId = Convert.ToInt32(ary[0]);
        contentId = Convert.ToInt32(ary[1]);
    }

    protected override void Reset()
    {
        isDone = false;
    }

    /// <summary>
    /// Shows a message box; the step ends when its button is clicked.
    /// </summary>
    public override void DoAction()
    {
        Reset();
        UIManager.Instance.ShowInformation(LanguageDB.GetContentById(titleId), LanguageDB.GetContentById(contentId), LanguageDB.GetContentById(LanguageConstant.LABEL_COMMON_BTN_CONFIRM),
        delegate ()
        {
            isDone = true;
        }
        );
    }

    public override bool IsDone()
    {
        return isDone;
    }
}
