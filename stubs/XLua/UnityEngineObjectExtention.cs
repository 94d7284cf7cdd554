// Stand-in for the xLua runtime: XLua.LuaDLL.UnityEngineObjectExtention, which Lua reads only as a type.
namespace XLua.LuaDLL
{
    /// <summary>
    /// xLua's extensions of UnityEngine.Object; its wrap binds no member, and a static class has no
    /// constructor, as the wrap says.
    /// </summary>
    public static class UnityEngineObjectExtention
    {
    }
}
