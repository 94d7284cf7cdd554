/*
 * Exposes the two-member ItemState enum to Lua: a class table with ITEM_NEW, ITEM_EQUIP and a
 * __CastFrom function. __CastFrom turns a number or one of those names into an ItemState value.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class ItemStateWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        public ItemStateWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ItemState), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(ItemState), L, translator, null, null, null, null, null);
            // 3 class fields: the two enum values and __CastFrom.
            Utils.BeginClassRegister(typeof(ItemState), L, null, 3, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_NEW", ItemState.ITEM_NEW);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ITEM_EQUIP", ItemState.ITEM_EQUIP);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ItemState), L, translator);
        }
        
        
        
        /// <summary>
        /// Required so native Lua can call this method in AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The number is truncated to a byte, so it can produce values other than the two
				// named ones. For example, 7 gives 7, and 263 gives 7 as well.
				translator.PushItemState(L, (ItemState)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Exactly "ITEM_NEW" or "ITEM_EQUIP" is accepted; any other string raises an
                // error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "ITEM_NEW"))
                    translator.PushItemState(L, ItemState.ITEM_NEW);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ITEM_EQUIP"))
                    translator.PushItemState(L, ItemState.ITEM_EQUIP);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for ItemState!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for ItemState! Expect number or string, got + " + lua_type);
            
            // One pushed value is returned; nil, tables and booleans end in the invalid-type error
            // above instead.
            return 1;
        }
        
		
		
		
    }
}
