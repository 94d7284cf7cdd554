public enum TaskFinishState : byte
{
    /// <summary>
    /// NotFinish is 0, so an unset task reads as unfinished.
    /// </summary>
    NotFinish = 0,          //未完成
    Finish = 1,             //已完成
}
