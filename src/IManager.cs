/// <summary>
///  此接口为各类系统类的基础接口
/// </summary>
public interface IManager
{
    /// <summary>
    /// 初始化系统
    /// </summary>
    bool Initialize();

    /// <summary>
    /// 销毁系统
    /// </summary>
    void Destroy();
}
