/*
 * Opens a dialog widget after a short timer and passes it one integer as user data. It finishes
 * once the dialog reports it has loaded.
 */
using System;
using UnityEngine;

public class ShowBuffListAction : ActionBase
{
    private bool isLoaded = false;
    private int widgetId = 0;
    private int param = 0;

    public ShowBuffListAction(string Param)
        : base(Param)
    {
        // Registered as "showBuffList", so "showBuffList=12,3" arrives here as "12,3" and gives
        // widgetId 12 and param 3. Each part goes through double, so "12.0" also works.
        string[] ary = Param.Split(',');

        if (ary != null && ary.Length > 0)
        {
            PushParameter(Convert.ToInt32(Convert.ToDouble(ary[0])), Convert.ToInt32(Convert.ToDouble(ary[1])));
        }
    }

    protected override void Reset()
    {
        isLoaded = false;
    }

    public void PushParameter(int WidgetId, int Param)
    {
        widgetId = WidgetId;
        this.param = Param;
    }

    public override void DoAction()
    {
        Reset();
        ShowWidget();
    }

    void ShowWidget()
    {
        TimerScheduler.AddTimer(100u, 0, delegate () 
        {
            UIManager.Instance.ShowDialog(widgetId, delegate (IWidget widget)
            {
                isLoaded = true;
                widget.SetUserData(new object[] { param });
            });
        }
        );
    }

    public override bool IsDone()
    {
        return isLoaded;
    }
}
