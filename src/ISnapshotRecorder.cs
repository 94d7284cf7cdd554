/// <summary>
/// 此接口为工厂接口，在快照执行中起到重要作用
/// 但是快照执行目前还比较单薄（字段，结构化的值类型，引用类型）
/// 这里用到了反射，反射不能过度使用，需要在性能需求面前和可扩展性需求下折中
/// </summary>
public interface ISnapshotRecorder
{
    // 这个函数借用了层级快照的结果同步方式
    // 通过快照同步结果, 当需要同步结果是设置局部同步参数方便下次层级查询而做出的同步检查
    // 检查逻辑是当进入某个逻辑前需要从快照比较处理的结果中去分析之前的执行结果
    // 快照结果时间轴 x = f(t); 依次计算并比较其中每段的值，以此获得之前执行的结果。
    // 此处只是在快照系统完成后才做的事
    void CheckForSyncResult();
    // 初始化成快照恢复后的状态，为快照解密做准备
    void InitializeToSnapShotRecoveredState();
    // 快照解密
    void Decrypt(SnapShot SnapData);
    // 快照加密
    void Encrypt(SnapShot SnapData);
}
