/*
 * Exposes the BagType enum to Lua. __Register fills a class table with the eight named values and
 * a __CastFrom function. __CastFrom converts a number, or an exact member name, into a BagType
 * pushed through the state's ObjectTranslator.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class BagTypeWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        public BagTypeWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BagType), L, translator, 0, 0, 0, 0);
			Utils.EndObjectRegister(typeof(BagType), L, translator, null, null, null, null, null);
            // 9 class fields: the eight values from All to Count, plus __CastFrom.
            Utils.BeginClassRegister(typeof(BagType), L, null, 9, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", BagType.All);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Item", BagType.Item);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Equip", BagType.Equip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Skill", BagType.Skill);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Rune", BagType.Rune);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Token", BagType.Token);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EquipFrag", BagType.EquipFrag);
			// Count is registered like any other member, so Lua can read BagType.Count, and
			// __CastFrom accepts the string "Count".
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", BagType.Count);
			
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BagType), L, translator);
        }
        
        
        
        /// <summary>
        /// Marked as a native callback so AOT builds can pass it to the Lua C API.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Only the low byte survives the cast, and the result need not be a named member.
				// For example, 1 gives the value 1, while 256 wraps to 0.
				translator.PushBagType(L, (BagType)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // The string is tested against each name in turn with exact matching. A name with
                // different case, or a number written as a string, falls through to the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "All"))
                    translator.PushBagType(L, BagType.All);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Item"))
                    translator.PushBagType(L, BagType.Item);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Equip"))
                    translator.PushBagType(L, BagType.Equip);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Skill"))
                    translator.PushBagType(L, BagType.Skill);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Rune"))
                    translator.PushBagType(L, BagType.Rune);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Token"))
                    translator.PushBagType(L, BagType.Token);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "EquipFrag"))
                    translator.PushBagType(L, BagType.EquipFrag);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                    translator.PushBagType(L, BagType.Count);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for BagType!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for BagType! Expect number or string, got + " + lua_type);
            
            // One BagType value is on the stack, so exactly one result is returned. Unknown
            // strings and other Lua types raise an error instead of returning.
            return 1;
        }
        
		
		
		
    }
}
