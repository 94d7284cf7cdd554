/*
 * Waits a configured delay on TimerScheduler and reports done when the timer fires.
 */
using System;

public class DelayTimeAction : ActionBase
{
	public bool isDone = false;
	public uint delayTime = 0;
	public uint currentDelayTime = 0;
    
    public DelayTimeAction() : base() { }
    
    public DelayTimeAction(string Param) : base(Param)
    {
        // Parses through double, so "500" and "500.0" both give 500.
        delayTime = Convert.ToUInt32(Convert.ToDouble(Param));
    }

    protected override void Reset()
	{
		isDone = false;
        currentDelayTime = delayTime;
	}

    /// <summary>
    /// Takes effect on the next DoAction, which copies delayTime into currentDelayTime.
    /// </summary>
    public void PushParameter(uint Time)
    {
        this.delayTime = Time;
    }

	public override void DoAction()
	{
		Reset();

		TimerScheduler.AddTimer(currentDelayTime, 0, delegate()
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
