/*
 * Gives Lua access to the ShareType enum through a class table holding its three values and a
 * __CastFrom converter. __Register builds that table for one Lua state. __CastFrom turns a number
 * or a member name into a ShareType and fails with a Lua error otherwise.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ShareTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public ShareTypeWrap() {}

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ShareType), L, translator, 0, 0, 0, 0);
            

            Utils.EndObjectRegister(typeof(ShareType), L, translator, null, null,
                null, null, null);

            // 4 is the three share names plus __CastFrom.
            Utils.BeginClassRegister(typeof(ShareType), L, null, 4, 0, 0);
            // The Lua keys keep the enum's upper-case names, so scripts use
            // ShareType.SHARE_MAIL_GETHERO as written.
            Utils.RegisterObject(L, translator, -4, "SHARE_MAIL_GETHERO", ShareType.SHARE_MAIL_GETHERO);
            Utils.RegisterObject(L, translator, -4, "SHARE_MAIL_BATTLEREPORT", ShareType.SHARE_MAIL_BATTLEREPORT);
            Utils.RegisterObject(L, translator, -4, "INVITE", ShareType.INVITE);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ShareType), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // An integer becomes a ShareType by direct cast, without being compared to the three
            // members.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushShareType(L, (ShareType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // String input must be one of the three registered names, which are tried in this
                // order.
                if (LuaAPI.xlua_is_eq_str(L, 1, "SHARE_MAIL_GETHERO"))
                {
                    translator.PushShareType(L, ShareType.SHARE_MAIL_GETHERO);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "SHARE_MAIL_BATTLEREPORT"))
                {
                    translator.PushShareType(L, ShareType.SHARE_MAIL_BATTLEREPORT);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "INVITE"))
                {
                    translator.PushShareType(L, ShareType.INVITE);
                }
                else
                {
                    // There is no fallback member, so an unrecognized name raises a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for ShareType!");
                }
            }
            else
            {
                // Arguments that are neither numbers nor strings, nil included, are rejected here.
                return LuaAPI.luaL_error(L, "invalid lua type for ShareType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
        }
        
        
    }
}
