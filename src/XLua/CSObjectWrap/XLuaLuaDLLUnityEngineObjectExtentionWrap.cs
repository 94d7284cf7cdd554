/*
 * Registers the static UnityEngineObjectExtention type with xLua so that Lua can name it. Any
 * attempt to construct it from Lua raises an error.
 */
using System;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class XLuaLuaDLLUnityEngineObjectExtentionWrap
    {
        // constructor
        public XLuaLuaDLLUnityEngineObjectExtentionWrap()
        {
        }
        /// <summary>
        /// Finds the translator for this Lua state, registers an object metatable with no members,
        /// and then registers a class table whose constructor is __CreateInstance.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(XLua.LuaDLL.UnityEngineObjectExtention);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            // luaL_error raises a Lua error, so a Lua call such as UnityEngineObjectExtention()
            // fails here and no instance is created.
            return LuaDLL.Lua.luaL_error(L, "XLua.LuaDLL.UnityEngineObjectExtention does not have a constructor!");
        }
    }
}
