/*
 * Makes TipPositionType usable from Lua. __Register puts its two named values and a __CastFrom
 * function into the type's class table for a given Lua state and declares no instance members.
 * __CastFrom turns a Lua number or one of the two names into a TipPositionType and raises a Lua
 * error for other input.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class TipPositionTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public TipPositionTypeWrap() {}

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(TipPositionType), L, translator, 0, 0, 0, 0);
            

            Utils.EndObjectRegister(typeof(TipPositionType), L, translator, null, null,
                null, null, null);

            // 3 is Source, Center and __CastFrom.
            Utils.BeginClassRegister(typeof(TipPositionType), L, null, 3, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Source", TipPositionType.Source);
            Utils.RegisterObject(L, translator, -4, "Center", TipPositionType.Center);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(TipPositionType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast as is, so it need not equal the value of Source or Center.
                translator.PushTipPositionType(L, (TipPositionType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Source is tested before Center, and either exact name converts.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Source"))
                {
                    translator.PushTipPositionType(L, TipPositionType.Source);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Center"))
                {
                    translator.PushTipPositionType(L, TipPositionType.Center);
                }
                else
                {
                    // Other strings raise a Lua error and push nothing.
                    return LuaAPI.luaL_error(L, "invalid string for TipPositionType!");
                }
            }
            else
            {
                // nil, booleans, tables and a missing argument end up here.
                return LuaAPI.luaL_error(L, "invalid lua type for TipPositionType! Expect number or string, got + " + lua_type);
            }
            
            // Reports the one TipPositionType pushed by the branch that matched.
            return 1;
        }
        
        
    }
}
