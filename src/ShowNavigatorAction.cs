using System;
using UnityEngine;

public class ShowNavigatorAction : ActionBase
{
    private bool isDone = false;
    private int widgetId = 0;
    private string target = string.Empty;

    /// <summary>
    /// Param is "widgetId,child": the guide points at the child object of an open widget; for
    /// example, "74,Btn_Confirm".
    /// </summary>
    public ShowNavigatorAction(string Param)
        : base(Param)
    {
        string[] ary = Param.Split(',');
        widgetId = Convert.ToInt32(ary[0]);
        target = ary[1];
    }

    protected override void Reset()
    {
        isDone = false;
    }

    /// <summary>
    /// Shows the guide at the child; the step ends, and the guide hides, when the child is
    /// clicked. A widget that is not open or lacks the child ends the step at once.
    /// </summary>
    public override void DoAction()
    {
        Reset();
        IWidget widget = UIManager.Instance.GetWidget(widgetId);
        Transform child = widget == null ? null : widget.transform.Find(target);
        if (child == null)
        {
            LogUtility.Warning("ShowNavigatorAction : no " + target + " in widget " + widgetId);
            isDone = true;
            return;
        }
        UIGuide.Instance.SetGuideActive(true);
        Debug.Log("Navigator at " + target);
        UIEventListener listener = UIEventListener.Get(child.gameObject);
        Action<GameObject> onClick = null;
        onClick = delegate (GameObject go)
        {
            listener.onClick -= onClick;
            UIGuide.Instance.SetGuideActive(false);
            isDone = true;
        };
        listener.onClick += onClick;
    }

    public override bool IsDone()
    {
        return isDone;
    }
}
