/*
 * Makes the ArenaShopPriceType enum usable from Lua scripts under xLua. __Register fills a class
 * table with the three named values and a __CastFrom function. __CastFrom later turns a Lua number
 * or member-name string into an ArenaShopPriceType and pushes it back to the script. Both methods
 * look up the ObjectTranslator for the given Lua state in the shared pool, so __Register has to
 * run on a state before its scripts can use the type.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ArenaShopPriceTypeWrap 
	{
		private static lua_CSFunction castFromCallback = null;
        
        public ArenaShopPriceTypeWrap()
		{
		}

		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero counts and null functions give enum values no instance methods, getters or
			// setters on the Lua side.
			Utils.BeginObjectRegister(typeof(ArenaShopPriceType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ArenaShopPriceType), L, translator, null, null, null, null, null);
			// The 4 counts the class-table entries added before EndClassRegister: three names plus
			// __CastFrom.
			Utils.BeginClassRegister(typeof(ArenaShopPriceType), L, null, 4, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", ArenaShopPriceType.Normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Off50", ArenaShopPriceType.Off50);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Off20", ArenaShopPriceType.Off20);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ArenaShopPriceType), L, translator);
        }

		
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is narrowed to its low 8 bits before the cast, so 258 becomes 2, and
				// a number that names no member is still pushed.
				translator.PushArenaShopPriceType(L, (ArenaShopPriceType)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				string enumStr = LuaAPI.lua_tostring(L, 1);
				if (enumStr == "Normal")
				{
					translator.PushArenaShopPriceType(L, ArenaShopPriceType.Normal);
				}
				else if (enumStr == "Off50")
				{
					translator.PushArenaShopPriceType(L, ArenaShopPriceType.Off50);
				}
				else if (enumStr == "Off20")
				{
					translator.PushArenaShopPriceType(L, ArenaShopPriceType.Off20);
				}
				
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for ArenaShopPriceType!");
				}
			}
			else 
			{
				return LuaAPI.luaL_error(L, "invalid lua type for ArenaShopPriceType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
	}
}
