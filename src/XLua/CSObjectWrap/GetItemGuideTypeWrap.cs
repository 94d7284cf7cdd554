/*
 * Publishes the GetItemGuideType enum to Lua under xLua. __Register puts four named values and a
 * __CastFrom converter on the class table and gives instances an empty metatable. __CastFrom
 * accepts an integer or one of the four names as its first argument and pushes the enum value,
 * raising a Lua error for every other input.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;
    
    public class GetItemGuideTypeWrap 
    {
	    private static LuaDLL.lua_CSFunction castFromFunction = null;
			
        public GetItemGuideTypeWrap() 
        {
			
			
		}
        
        
		/// <summary>
		/// The object registration is empty because all of its counts are zero. Everything Lua can
		/// reach is added between BeginClassRegister and EndClassRegister.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(GetItemGuideType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(GetItemGuideType), L, translator, null, null, null, null, null);

            // The 5 counts four values plus __CastFrom; keep it in step with the entries below.
            Utils.BeginClassRegister(typeof(GetItemGuideType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpCrystal", GetItemGuideType.ExpCrystal);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Skill", GetItemGuideType.Skill);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Token", GetItemGuideType.Token);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Equipment", GetItemGuideType.Equipment);
			
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(GetItemGuideType), L, translator);
        }

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The value is narrowed to a byte first, so 260 wraps to 4. A number that names no
                // member is still pushed without complaint.
                translator.PushGetItemGuideType(L, (GetItemGuideType)(byte)(long)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                 // Names are compared in the listed order, and at most four comparisons are made
                 // before the error branch.
                 if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ExpCrystal"))
                {
                    translator.PushGetItemGuideType(L, GetItemGuideType.ExpCrystal);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Skill"))
                {
                    translator.PushGetItemGuideType(L, GetItemGuideType.Skill);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Token"))
                {
                    translator.PushGetItemGuideType(L, GetItemGuideType.Token);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Equipment"))
                {
                    translator.PushGetItemGuideType(L, GetItemGuideType.Equipment);
                }
                 else
                {
                    // Reached for any string other than the four names, including numeric text
                    // such as "2".
                    return LuaDLL.Lua.luaL_error(L, "invalid string for GetItemGuideType!");
                }
            }
            else
            {
				// nil, a missing argument, tables, booleans and userdata all end here.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for GetItemGuideType! Expect number or string, got + " + lua_type);
            }
            
            // A single result, the enum value pushed above.
            return 1;
        }
    }

}
