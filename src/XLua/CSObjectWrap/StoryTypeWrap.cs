/*
 * Exposes the StoryType enum to Lua with its single named value, Talk, and a __CastFrom converter.
 * __Register writes both into the class table for one Lua state, and __CastFrom turns a number or
 * the string "Talk" into a StoryType or raises a Lua error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class StoryTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public StoryTypeWrap() {}

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(StoryType), L, translator, 0, 0, 0, 0);
            

            Utils.EndObjectRegister(typeof(StoryType), L, translator, null, null,
                null, null, null);

            // 2 covers Talk plus __CastFrom.
            Utils.BeginClassRegister(typeof(StoryType), L, null, 2, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Talk", StoryType.Talk);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(StoryType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast, so a number can still produce values other than Talk.
                translator.PushStoryType(L, (StoryType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // "Talk" is the only name that converts, and every other string fails below.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Talk"))
                {
                    translator.PushStoryType(L, StoryType.Talk);
                }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for StoryType!");
                }
            }
            else
            {
                // Arguments that are neither strings nor numbers, such as nil or tables, fail here
                // with their LuaTypes value in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for StoryType! Expect number or string, got + " + lua_type);
            }
            
            // One value, the StoryType pushed above, is returned to Lua.
            return 1;
        }
        
        
    }
}
