/*
 * Exposes the Channel enum to Lua as a class table holding six values and a __CastFrom converter.
 * The converter accepts a number or a member name and pushes the matching Channel through the
 * ObjectTranslator found for the calling Lua state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ChannelWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        public ChannelWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Channel), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(Channel), L, translator, null, null, null, null, null);
            // 7 counts the six values registered below plus the __CastFrom function.
            Utils.BeginClassRegister(typeof(Channel), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "World", Channel.World);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Alliance", Channel.Alliance);
			// Member names mix their casing, as in "World", "player" and "system". Lua field names
			// and __CastFrom strings must use exactly this spelling.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "player", Channel.player);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "system", Channel.system);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "broadcast", Channel.broadcast);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", Channel.Count);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(Channel), L, translator);
        }
        
        
        
        /// <summary>
        /// Native callback attribute, needed for AOT builds to register this static method with
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Any Lua number is reduced to its low 8 bits and cast without checking it against
				// the six members. For example, 5 is kept, and 261 also yields 5.
				translator.PushChannel(L, (Channel)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Exact, ordered name comparison. For instance "world" or "ALLIANCE" match nothing
                // and end in the invalid-string error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "World"))
                    translator.PushChannel(L, Channel.World);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Alliance"))
                    translator.PushChannel(L, Channel.Alliance);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "player"))
                    translator.PushChannel(L, Channel.player);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "system"))
                    translator.PushChannel(L, Channel.system);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "broadcast"))
                    translator.PushChannel(L, Channel.broadcast);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                    translator.PushChannel(L, Channel.Count);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for Channel!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for Channel! Expect number or string, got + " + lua_type);
            
            // Returns the one pushed Channel value; both failure branches raise a Lua error
            // instead.
            return 1;
        }
        
		
		
		
    }
}
