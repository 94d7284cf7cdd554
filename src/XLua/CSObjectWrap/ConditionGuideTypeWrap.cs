/*
 * Exposes the ConditionGuideType enum to Lua through xLua. __Register gives the type an empty
 * instance metatable and a class table holding four named values plus a __CastFrom function.
 * __CastFrom turns a Lua number, or one of those four names, into the enum value and pushes it
 * back, and raises a Lua error for anything else. Both methods first look up the translator bound
 * to the Lua state they are given.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;
    
    public class ConditionGuideTypeWrap 
    {
	    private static LuaDLL.lua_CSFunction castFromFunction = null;
			
        public ConditionGuideTypeWrap() 
        {
			
			
		}
        
        
		/// <summary>
		/// The Begin/End calls must stay paired and in this order. The object pair registers
		/// nothing because every count is zero, and the class pair encloses every field and
		/// function entry.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ConditionGuideType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(ConditionGuideType), L, translator, null, null, null, null, null);

            // The 5 equals the entries added before EndClassRegister: four values plus __CastFrom.
            // Keep it in step when a value is added or removed.
            Utils.BeginClassRegister(typeof(ConditionGuideType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuildingLevelUp", ConditionGuideType.BuildingLevelUp);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BattleLose", ConditionGuideType.BattleLose);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BattleWin", ConditionGuideType.BattleWin);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StartBuilding", ConditionGuideType.StartBuilding);
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(ConditionGuideType), L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cut to its low 8 bits before the enum cast, so 257 gives 1 and -1
                // gives 255. Nothing checks that the result names a declared member.
                translator.PushConditionGuideType(L, (ConditionGuideType)(byte)(long)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                 if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BuildingLevelUp"))
                {
                    translator.PushConditionGuideType(L, ConditionGuideType.BuildingLevelUp);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BattleLose"))
                {
                    translator.PushConditionGuideType(L, ConditionGuideType.BattleLose);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BattleWin"))
                {
                    translator.PushConditionGuideType(L, ConditionGuideType.BattleWin);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "StartBuilding"))
                {
                    translator.PushConditionGuideType(L, ConditionGuideType.StartBuilding);
                }
                 else
                {
                    // Strings are never read as numbers, so "1" ends up here, as does any name not
                    // listed above.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for ConditionGuideType!");
                }
            }
            else
            {
				// nil, a missing argument, a boolean, a table or any userdata all fail here.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for ConditionGuideType! Expect number or string, got + " + lua_type);
            }
            
            // One result: the value pushed by whichever branch ran.
            return 1;
        }
    }

}
