/// <summary>
/// Miracle defence states numbered from 1, so the default zero matches no named state.
/// </summary>
public enum MiracleState : byte
{
    MIRACLE_STATE_MONSTER             = 1,            //奇迹保卫战，代表怪物，怪物可被击杀，变成被扫荡掉的状态
    MIRACLE_STATE_BEGIN             = 2,            //保卫战中
    MIRACLE_STATE_END               = 3,            //胜利结束
    MIRACLE_STATE_LOCKED            = 4,            //未开启
}
