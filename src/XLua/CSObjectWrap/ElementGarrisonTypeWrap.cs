/*
 * Exposes ElementGarrisonType to Lua, both as six named constants on a class table and through a
 * __CastFrom function. __CastFrom accepts either a number or one of those six names. __Register
 * writes into the Lua state handed to it, using that state's translator from the pool.
 * Registration opens the object side, closes it empty, and then opens the class side. All
 * constants and __CastFrom must be added before EndClassRegister closes it.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ElementGarrisonTypeWrap 
	{
		private static lua_CSFunction castFromCallback = null;
        
        public ElementGarrisonTypeWrap()
		{
		}

		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance members are registered, so Lua sees only the values themselves, not
			// methods on them.
			Utils.BeginObjectRegister(typeof(ElementGarrisonType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ElementGarrisonType), L, translator, null, null, null, null, null);
			// 7 is the six constants plus __CastFrom; keep it in step with the entries below.
			Utils.BeginClassRegister(typeof(ElementGarrisonType), L, null, 7, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", ElementGarrisonType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NPC_Troop", ElementGarrisonType.NPC_Troop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NPC_Hero", ElementGarrisonType.NPC_Hero);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Alliance", ElementGarrisonType.Alliance);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EnemyPlayer", ElementGarrisonType.EnemyPlayer);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mine", ElementGarrisonType.Mine);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ElementGarrisonType), L, translator);
        }

		
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is inspected; any further arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The value passes through byte first, so only its low 8 bits survive: 300 arrives
				// as 44.
				translator.PushElementGarrisonType(L, (ElementGarrisonType)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				string enumStr = LuaAPI.lua_tostring(L, 1);
				// Names compare exactly and case-sensitively, so "none" or " None" falls through
				// to the error branch.
				if (enumStr == "None")
				{
					translator.PushElementGarrisonType(L, ElementGarrisonType.None);
				}
				else if (enumStr == "NPC_Troop")
				{
					translator.PushElementGarrisonType(L, ElementGarrisonType.NPC_Troop);
				}
				else if (enumStr == "NPC_Hero")
				{
					translator.PushElementGarrisonType(L, ElementGarrisonType.NPC_Hero);
				}
				else if (enumStr == "Alliance")
				{
					translator.PushElementGarrisonType(L, ElementGarrisonType.Alliance);
				}
				else if (enumStr == "EnemyPlayer")
				{
					translator.PushElementGarrisonType(L, ElementGarrisonType.EnemyPlayer);
				}
				else if (enumStr == "Mine")
				{
					translator.PushElementGarrisonType(L, ElementGarrisonType.Mine);
				}
				
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for ElementGarrisonType!");
				}
			}
			else 
			{
				return LuaAPI.luaL_error(L, "invalid lua type for ElementGarrisonType! Expect number or string, got + " + lua_type);
			}
			// One result, the pushed enum value, is left for the Lua caller.
			return 1;
        }
	}
}
