/*
 * Exposes the ItemSpecial enum to Lua. __Register adds its three values and __CastFrom to a class
 * table. __CastFrom maps a Lua number or member name to an ItemSpecial value and pushes it.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ItemSpecialWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        public ItemSpecialWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ItemSpecial), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(ItemSpecial), L, translator, null, null, null, null, null);
            // 4 = the three values ADD_MP, HERO_BACK and ADD_MOVEMENT, plus __CastFrom.
            Utils.BeginClassRegister(typeof(ItemSpecial), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADD_MP", ItemSpecial.ADD_MP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HERO_BACK", ItemSpecial.HERO_BACK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ADD_MOVEMENT", ItemSpecial.ADD_MOVEMENT);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ItemSpecial), L, translator);
        }
        
        
        
        /// <summary>
        /// Attribute that makes this static method usable as a Lua C function in AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Takes the low byte of the Lua integer and casts it without a range check. For
				// example, 2 stays 2 and 258 also becomes 2.
				translator.PushItemSpecial(L, (ItemSpecial)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Only these three exact strings convert; any other string raises "invalid string
                // for ItemSpecial!".
                if (LuaAPI.xlua_is_eq_str(L, 1, "ADD_MP"))
                    translator.PushItemSpecial(L, ItemSpecial.ADD_MP);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "HERO_BACK"))
                    translator.PushItemSpecial(L, ItemSpecial.HERO_BACK);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ADD_MOVEMENT"))
                    translator.PushItemSpecial(L, ItemSpecial.ADD_MOVEMENT);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for ItemSpecial!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for ItemSpecial! Expect number or string, got + " + lua_type);
            
            // A single ItemSpecial is returned to Lua on success.
            return 1;
        }
        
		
		
		
    }
}
