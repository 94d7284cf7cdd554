/*
 * Registers ShopTag with xLua so scripts see its two named values and can convert a number or name
 * through __CastFrom. Both methods find this Lua state's translator in the shared pool. __Register
 * must run on a state before those scripts use the type.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ShopTagWrap 
	{
		private static lua_CSFunction castFromCallback = null;
        
        public ShopTagWrap()
		{
		}

		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ShopTag), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ShopTag), L, translator, null, null, null, null, null);
			// 3 counts the two names plus __CastFrom added before EndClassRegister.
			Utils.BeginClassRegister(typeof(ShopTag), L, null, 3, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", ShopTag.Normal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hot", ShopTag.Hot);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ShopTag), L, translator);
        }

		
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A number is reduced to its low byte first, so 258 becomes 2, and it is pushed
				// even when no member has that value.
				translator.PushShopTag(L, (ShopTag)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				string enumStr = LuaAPI.lua_tostring(L, 1);
				// Only the exact strings "Normal" and "Hot" match; anything else raises the error
				// below.
				if (enumStr == "Normal")
				{
					translator.PushShopTag(L, ShopTag.Normal);
				}
				else if (enumStr == "Hot")
				{
					translator.PushShopTag(L, ShopTag.Hot);
				}
				
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for ShopTag!");
				}
			}
			else 
			{
				return LuaAPI.luaL_error(L, "invalid lua type for ShopTag! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
	}
}
