/*
 * Exposes the MailType enum to Lua with its eight named values, from Player to Count, plus a
 * __CastFrom function. Lua reads values as class fields. It can also convert a number, or a member
 * name, into a MailType that is pushed through the ObjectTranslator looked up for the current Lua
 * state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MailTypeWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        public MailTypeWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MailType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(MailType), L, translator, null, null, null, null, null);
            // 9 = eight enum values plus __CastFrom, the entries added before EndClassRegister.
            Utils.BeginClassRegister(typeof(MailType), L, null, 9, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Player", MailType.Player);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Battle", MailType.Battle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Spy", MailType.Spy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Alliance", MailType.Alliance);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Announcement", MailType.Announcement);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "System", MailType.System);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GM", MailType.GM);
			// Count is exposed like the other members, so Lua can read it and convert the string
			// "Count".
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", MailType.Count);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(MailType), L, translator);
        }
        
        
        
        /// <summary>
        /// Allows AOT builds to hand this method to Lua as a native callback.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The Lua integer keeps only its low 8 bits before the enum cast. For example, 4
				// stays 4, and 260 also gives 4, whether or not a member has that value.
				translator.PushMailType(L, (MailType)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Each name is checked in order, and the first exact match wins. "GM" works, but
                // "gm" raises the invalid-string error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Player"))
                    translator.PushMailType(L, MailType.Player);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Battle"))
                    translator.PushMailType(L, MailType.Battle);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Spy"))
                    translator.PushMailType(L, MailType.Spy);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Alliance"))
                    translator.PushMailType(L, MailType.Alliance);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Announcement"))
                    translator.PushMailType(L, MailType.Announcement);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "System"))
                    translator.PushMailType(L, MailType.System);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GM"))
                    translator.PushMailType(L, MailType.GM);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                    translator.PushMailType(L, MailType.Count);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for MailType!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for MailType! Expect number or string, got + " + lua_type);
            
            // Returns the one MailType value pushed by whichever branch succeeded.
            return 1;
        }
        
		
		
		
    }
}
