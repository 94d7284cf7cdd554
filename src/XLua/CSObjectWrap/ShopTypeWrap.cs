/*
 * Lets Lua scripts use ShopType. __Register places four named values and a __CastFrom function in
 * the class table. __CastFrom converts a number or an exact member name back into a ShopType and
 * returns it. Both methods rely on the ObjectTranslator that the pool keeps for the given Lua
 * state. __Register therefore has to run on that state first.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ShopTypeWrap 
	{
		private static lua_CSFunction castFromCallback = null;
        
        public ShopTypeWrap()
		{
		}

		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// With zero counts and no functions, ShopType values carry no instance members in Lua.
			Utils.BeginObjectRegister(typeof(ShopType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ShopType), L, translator, null, null, null, null, null);
			// 5 counts the four names plus __CastFrom; keep it in step with the entries below.
			Utils.BeginClassRegister(typeof(ShopType), L, null, 5, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "War", ShopType.War);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Buff", ShopType.Buff);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Resource", ShopType.Resource);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Other", ShopType.Other);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ShopType), L, translator);
        }

		
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Narrowing to byte keeps the low 8 bits, so 260 becomes 4, and an unnamed value
				// is pushed as is.
				translator.PushShopType(L, (ShopType)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				string enumStr = LuaAPI.lua_tostring(L, 1);
				if (enumStr == "War")
				{
					translator.PushShopType(L, ShopType.War);
				}
				else if (enumStr == "Buff")
				{
					translator.PushShopType(L, ShopType.Buff);
				}
				else if (enumStr == "Resource")
				{
					translator.PushShopType(L, ShopType.Resource);
				}
				else if (enumStr == "Other")
				{
					translator.PushShopType(L, ShopType.Other);
				}
				
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for ShopType!");
				}
			}
			else 
			{
				// Anything other than a number or string is rejected, and the Lua type is appended
				// to the message.
				return LuaAPI.luaL_error(L, "invalid lua type for ShopType! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
	}
}
