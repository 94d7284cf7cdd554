using System;

public class ShowWidgetsAction : ActionBase
{
    private int[] widgetIds = new int[0];
    private int shownCount = 0;

    /// <summary>
    /// Param is the widget ids to open, separated by ','; for example, "71,72".
    /// </summary>
    public ShowWidgetsAction(string Param)
        : base(Param)
    {
        widgetIds = Array.ConvertAll(Param.Split(','), Id => Convert.ToInt32(Id));
    }

    protected override void Reset()
    {
        shownCount = 0;
    }

    /// <summary>
    /// Opens every widget; the step ends when all of them are shown.
    /// </summary>
    public override void DoAction()
    {
        Reset();
        foreach (int Id in widgetIds)
        {
            UIManager.Instance.ShowDialog(Id, delegate (IWidget widget)
            {
                shownCount++;
            });
        }
    }

    public override bool IsDone()
    {
        return shownCount == widgetIds.Length;
    }
}
