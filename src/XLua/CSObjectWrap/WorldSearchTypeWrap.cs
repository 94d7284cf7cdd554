/*
 * Exposes the WorldSearchType enum to Lua with its values Hero and Castle and a __CastFrom
 * converter. __Register fills the class table for one Lua state, and __CastFrom maps a number or
 * either name to a WorldSearchType, raising a Lua error otherwise. Its names overlap with
 * ElementType's, but the two wrappers convert into different enum types through different
 * translator calls.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class WorldSearchTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public WorldSearchTypeWrap() {}

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(WorldSearchType), L, translator, 0, 0, 0, 0);
            

            Utils.EndObjectRegister(typeof(WorldSearchType), L, translator, null, null,
                null, null, null);

            // 3 counts Hero, Castle and __CastFrom.
            Utils.BeginClassRegister(typeof(WorldSearchType), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Hero", WorldSearchType.Hero);
            Utils.RegisterObject(L, translator, -4, "Castle", WorldSearchType.Castle);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(WorldSearchType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Number input is cast directly without being checked against Hero or Castle.
                translator.PushWorldSearchType(L, (WorldSearchType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "Hero" is checked first, then "Castle", and no other string converts.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
                {
                    translator.PushWorldSearchType(L, WorldSearchType.Hero);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Castle"))
                {
                    translator.PushWorldSearchType(L, WorldSearchType.Castle);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for WorldSearchType!");
                }
            }
            else
            {
                // Rejects every argument type other than number and string, including a missing
                // argument.
                return LuaAPI.luaL_error(L, "invalid lua type for WorldSearchType! Expect number or string, got + " + lua_type);
            }
            
            // One result is returned: the WorldSearchType pushed above.
            return 1;
        }
        
        
    }
}
