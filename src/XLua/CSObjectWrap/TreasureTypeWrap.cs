/*
 * Exposes the C# TreasureType enum to Lua as a class table of seven named values plus Count. It
 * also adds a __CastFrom function that turns a Lua number, or one of those names, back into a
 * TreasureType. Both steps go through the translator tied to the Lua state passed in. A failed
 * conversion raises a Lua error rather than returning a default.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class TreasureTypeWrap 	
	{
		private static XLua.LuaDLL.lua_CSFunction __CreateInstance; 		
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(TreasureType), L, translator, 0, 0, 0, 0);


			Utils.EndObjectRegister(typeof(TreasureType), L, translator, null, null,
			    null, null, null);

		    // 9 covers the eight RegisterObject entries and __CastFrom.
		    Utils.BeginClassRegister(typeof(TreasureType), L, __CreateInstance, 9, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Diamond", TreasureType.Diamond);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Coin", TreasureType.Coin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wood", TreasureType.Wood);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stone", TreasureType.Stone);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Iron", TreasureType.Iron);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Crystal", TreasureType.Crystal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mithril", TreasureType.Mithril);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", TreasureType.Count);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(TreasureType), L, translator);
		}
		
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
		    {
		        // Numbers are narrowed to byte first, so only the low eight bits survive: 256
		        // becomes 0 and 300 becomes 44, and each is accepted without checking for a
		        // matching name.
		        translator.PushTreasureType(L, (TreasureType)(byte)LuaAPI.xlua_tointeger(L, 1));
		    }
		    else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
		    {
		        // Names are matched in the same order as they were registered, each pushing the
		        // value of the same name.
		        if (LuaAPI.xlua_is_eq_str(L, 1, "Diamond"))
		        {
		            translator.PushTreasureType(L, TreasureType.Diamond);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Coin"))
		        {
		            translator.PushTreasureType(L, TreasureType.Coin);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Wood"))
		        {
		            translator.PushTreasureType(L, TreasureType.Wood);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Stone"))
		        {
		            translator.PushTreasureType(L, TreasureType.Stone);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Iron"))
		        {
		            translator.PushTreasureType(L, TreasureType.Iron);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Crystal"))
		        {
		            translator.PushTreasureType(L, TreasureType.Crystal);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Mithril"))
		        {
		            translator.PushTreasureType(L, TreasureType.Mithril);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
		        {
		            translator.PushTreasureType(L, TreasureType.Count);
		        }
		        else
		        {
		            // Unlisted strings raise a Lua error and push nothing.
		            return LuaAPI.luaL_error(L, "invalid string for TreasureType!");
		        }
		    }
		    else
		    {
		         return LuaAPI.luaL_error(L, "invalid lua type for TreasureType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
		    }
			
            // One value was pushed by whichever branch matched.
            return 1;
		}
		
		
	}
}
