/*
 * Exposes the MessageFlag enum to Lua: its three named values become class-table fields, and
 * __CastFrom converts a number or exact name into a pushed MessageFlag. Both methods use the
 * ObjectTranslator found for the Lua state passed in.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MessageFlagWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        public MessageFlagWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MessageFlag), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(MessageFlag), L, translator, null, null, null, null, null);
            // 4 class fields: SystemMessage, AiteMessage, Count and __CastFrom.
            Utils.BeginClassRegister(typeof(MessageFlag), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SystemMessage", MessageFlag.SystemMessage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AiteMessage", MessageFlag.AiteMessage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", MessageFlag.Count);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(MessageFlag), L, translator);
        }
        
        
        
        /// <summary>
        /// Attribute needed for AOT builds so Lua can call this static method.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Truncates the integer to one byte before casting, with no check against the
				// named members. For example, 1 gives 1 and 257 gives 1.
				translator.PushMessageFlag(L, (MessageFlag)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Only the three exact names convert; any other string, including "count", raises
                // an error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "SystemMessage"))
                    translator.PushMessageFlag(L, MessageFlag.SystemMessage);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AiteMessage"))
                    translator.PushMessageFlag(L, MessageFlag.AiteMessage);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                    translator.PushMessageFlag(L, MessageFlag.Count);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for MessageFlag!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for MessageFlag! Expect number or string, got + " + lua_type);
            
            // Returns the single MessageFlag placed on the stack.
            return 1;
        }
        
		
		
		
    }
}
