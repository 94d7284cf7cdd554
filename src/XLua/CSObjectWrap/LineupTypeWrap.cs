/*
 * Exposes the C# LineupType enum to Lua as a class table holding All, Hero, Troop and Count, plus
 * a __CastFrom function that converts a Lua number or name into a LineupType. __Register uses the
 * translator of the given Lua state to push the values; __CastFrom reads stack slot 1 and either
 * pushes one result or raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class LineupTypeWrap 	
	{
		private static XLua.LuaDLL.lua_CSFunction __CreateInstance; 		
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(LineupType), L, translator, 0, 0, 0, 0);


			Utils.EndObjectRegister(typeof(LineupType), L, translator, null, null,
			    null, null, null);

		    // 5 counts the four named values plus __CastFrom.
		    Utils.BeginClassRegister(typeof(LineupType), L, __CreateInstance, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", LineupType.All);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hero", LineupType.Hero);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Troop", LineupType.Troop);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", LineupType.Count);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(LineupType), L, translator);
		}
		
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
		    {
		        // The integer is cast straight to LineupType with no narrowing or range check, so
		        // any integer, such as 99, comes back as a LineupType that has no matching name.
		        translator.PushLineupType(L, (LineupType)LuaAPI.xlua_tointeger(L, 1));
		    }
		    else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
		    {
		        if (LuaAPI.xlua_is_eq_str(L, 1, "All"))
		        {
		            translator.PushLineupType(L, LineupType.All);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
		        {
		            translator.PushLineupType(L, LineupType.Hero);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Troop"))
		        {
		            translator.PushLineupType(L, LineupType.Troop);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
		        {
		            translator.PushLineupType(L, LineupType.Count);
		        }
		        else
		        {
		            // Names outside the four listed raise a Lua error instead of pushing a value.
		            return LuaAPI.luaL_error(L, "invalid string for LineupType!");
		        }
		    }
		    else
		    {
		         return LuaAPI.luaL_error(L, "invalid lua type for LineupType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
		    }
			
            return 1;
		}
		
		
	}
}
