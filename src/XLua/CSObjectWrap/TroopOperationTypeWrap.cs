/*
 * Exposes the C# TroopOperationType enum to Lua: a class table with ToHero, Removed, Add, Change,
 * Dismiss and Count, and a __CastFrom function that converts a Lua number or one of those names
 * into the enum. Registration and conversion both use the translator found for the Lua state.
 * __CastFrom reads slot 1 and either returns one pushed value or raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class TroopOperationTypeWrap 	
	{
		private static XLua.LuaDLL.lua_CSFunction __CreateInstance; 		
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(TroopOperationType), L, translator, 0, 0, 0, 0);


			Utils.EndObjectRegister(typeof(TroopOperationType), L, translator, null, null,
			    null, null, null);

		    // 7 counts the six named values and __CastFrom.
		    Utils.BeginClassRegister(typeof(TroopOperationType), L, __CreateInstance, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ToHero", TroopOperationType.ToHero);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Removed", TroopOperationType.Removed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Add", TroopOperationType.Add);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Change", TroopOperationType.Change);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dismiss", TroopOperationType.Dismiss);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", TroopOperationType.Count);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(TroopOperationType), L, translator);
		}
		
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
		    {
		        // No narrowing cast here: the integer becomes a TroopOperationType as it is, so a
		        // value with no name, such as -1, still passes.
		        translator.PushTroopOperationType(L, (TroopOperationType)LuaAPI.xlua_tointeger(L, 1));
		    }
		    else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
		    {
		        if (LuaAPI.xlua_is_eq_str(L, 1, "ToHero"))
		        {
		            translator.PushTroopOperationType(L, TroopOperationType.ToHero);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Removed"))
		        {
		            translator.PushTroopOperationType(L, TroopOperationType.Removed);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Add"))
		        {
		            translator.PushTroopOperationType(L, TroopOperationType.Add);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Change"))
		        {
		            translator.PushTroopOperationType(L, TroopOperationType.Change);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Dismiss"))
		        {
		            translator.PushTroopOperationType(L, TroopOperationType.Dismiss);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
		        {
		            translator.PushTroopOperationType(L, TroopOperationType.Count);
		        }
		        else
		        {
		            // Any string besides the six listed names fails with a Lua error.
		            return LuaAPI.luaL_error(L, "invalid string for TroopOperationType!");
		        }
		    }
		    else
		    {
		         // Other argument types fail; the message includes the received LuaTypes value.
		         return LuaAPI.luaL_error(L, "invalid lua type for TroopOperationType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
		    }
			
            return 1;
		}
		
		
	}
}
