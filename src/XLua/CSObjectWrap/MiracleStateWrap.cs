/*
 * Gives Lua scripts access to MiracleState. __Register stores four named values and a __CastFrom
 * converter in the class table. __CastFrom accepts a number or a member name and returns the
 * matching MiracleState. Both methods resolve the translator for the current Lua state from the
 * shared pool. Registration must happen on a state before scripts there read the values or call
 * the converter.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class MiracleStateWrap 
	{
		private static lua_CSFunction castFromCallback = null;
        
        public MiracleStateWrap()
		{
		}

		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(MiracleState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(MiracleState), L, translator, null, null, null, null, null);
			// 5 equals the four MIRACLE_STATE names plus __CastFrom.
			Utils.BeginClassRegister(typeof(MiracleState), L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MIRACLE_STATE_MONSTER", MiracleState.MIRACLE_STATE_MONSTER);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MIRACLE_STATE_BEGIN", MiracleState.MIRACLE_STATE_BEGIN);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MIRACLE_STATE_END", MiracleState.MIRACLE_STATE_END);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MIRACLE_STATE_LOCKED", MiracleState.MIRACLE_STATE_LOCKED);
			
			
			// __CastFrom sits in the same class table as the values, so scripts call it as
			// MiracleState.__CastFrom.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(MiracleState), L, translator);
        }

		
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cut to one byte before becoming a MiracleState, so 257 gives 1. A
				// number with no named member is still accepted.
				translator.PushMiracleState(L, (MiracleState)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				string enumStr = LuaAPI.lua_tostring(L, 1);
				if (enumStr == "MIRACLE_STATE_MONSTER")
				{
					translator.PushMiracleState(L, MiracleState.MIRACLE_STATE_MONSTER);
				}
				else if (enumStr == "MIRACLE_STATE_BEGIN")
				{
					translator.PushMiracleState(L, MiracleState.MIRACLE_STATE_BEGIN);
				}
				else if (enumStr == "MIRACLE_STATE_END")
				{
					translator.PushMiracleState(L, MiracleState.MIRACLE_STATE_END);
				}
				else if (enumStr == "MIRACLE_STATE_LOCKED")
				{
					translator.PushMiracleState(L, MiracleState.MIRACLE_STATE_LOCKED);
				}
				
				else
				{
					// A string matching no member name, including a lowercase spelling, stops the
					// call with a Lua error.
					return LuaAPI.luaL_error(L, "invalid string for MiracleState!");
				}
			}
			else 
			{
				// Types other than number or string, such as nil or table, are rejected with the
				// reported type in the message.
				return LuaAPI.luaL_error(L, "invalid lua type for MiracleState! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
	}
}
