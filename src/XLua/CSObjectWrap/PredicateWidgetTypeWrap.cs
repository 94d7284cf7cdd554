/*
 * Exposes the C# enum PredicateWidgetType to Lua. __Register adds six named values and a
 * __CastFrom function to one class table, and __CastFrom rebuilds a PredicateWidgetType from a Lua
 * number or from one of those six names. Unlike the sibling enum wrappers, no Count member is
 * registered or accepted here. Both methods fetch the translator for the given Lua state, so
 * registration on that state comes first.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PredicateWidgetTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Registers no instance methods, getters or setters, so PredicateWidgetType values in
            // Lua carry nothing beyond what the translator pushes.
            Utils.BeginObjectRegister(typeof(PredicateWidgetType), L, translator, 0, 0, 0, 0, -1);
            
            
            
            Utils.EndObjectRegister(typeof(PredicateWidgetType), L, translator, null, null,
                null, null, null);

            // The 7 is six named values plus __CastFrom; adding a member means raising it, adding
            // a RegisterObject call and adding a string branch below.
            Utils.BeginClassRegister(typeof(PredicateWidgetType), L, null, 7, 0, 0);
            
            Utils.RegisterObject(L, translator, -4, "Resource", PredicateWidgetType.Resource);
            // Resource and Resources are separate keys, so scripts must use the exact name they
            // mean.
            Utils.RegisterObject(L, translator, -4, "Resources", PredicateWidgetType.Resources);
            Utils.RegisterObject(L, translator, -4, "BuildingLevel", PredicateWidgetType.BuildingLevel);
            Utils.RegisterObject(L, translator, -4, "Technology", PredicateWidgetType.Technology);
            Utils.RegisterObject(L, translator, -4, "Task", PredicateWidgetType.Task);
            Utils.RegisterObject(L, translator, -4, "IsJoinUnion", PredicateWidgetType.IsJoinUnion);
            
			
			
			// Placed with the same -4 slot as the values, so __CastFrom sits in the class table
			// beside them.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			
            
            Utils.EndClassRegister(typeof(PredicateWidgetType), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// Any integer is cast as is; a number outside the declared members still produces
				// a PredicateWidgetType.
				translator.PushPredicateWidgetType(L, (PredicateWidgetType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if ((lua_type == LuaTypes.LUA_TSTRING))
            {
			    // Names are compared one by one in declaration order; the first equal name decides
			    // the value pushed.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Resource"))
                {
                    translator.PushPredicateWidgetType(L, PredicateWidgetType.Resource);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Resources"))
                {
                    translator.PushPredicateWidgetType(L, PredicateWidgetType.Resources);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "BuildingLevel"))
                {
                    translator.PushPredicateWidgetType(L, PredicateWidgetType.BuildingLevel);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Technology"))
                {
                    translator.PushPredicateWidgetType(L, PredicateWidgetType.Technology);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Task"))
                {
                    translator.PushPredicateWidgetType(L, PredicateWidgetType.Task);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "IsJoinUnion"))
                {
                    translator.PushPredicateWidgetType(L, PredicateWidgetType.IsJoinUnion);
                }
				else
                {
                    // luaL_error raises a Lua error and does not return; the return keeps the int
                    // signature.
                    return LuaAPI.luaL_error(L, "invalid string for PredicateWidgetType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for PredicateWidgetType! Expect number or string, got + " + lua_type);
            }

            // One result goes back to Lua: the value pushed by whichever branch matched.
            return 1;
        }
	}
}
