/*
 * Exposes the C# enum EGarrisonOrder to Lua as a class table of its three named values plus a
 * __CastFrom converter. __CastFrom accepts either a number, cast straight to the enum, or one of
 * the listed member names. Any other string or Lua type raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class EGarrisonOrderWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All zeros and nulls: EGarrisonOrder values get no Lua-side instance methods, getters
            // or setters.
            Utils.BeginObjectRegister(typeof(EGarrisonOrder), L, translator, 0, 0, 0, 0, -1);
            
            
            
            Utils.EndObjectRegister(typeof(EGarrisonOrder), L, translator, null, null,
                null, null, null);

            // The 4 counts the three named values plus __CastFrom added below; it must be kept
            // equal to that total.
            Utils.BeginClassRegister(typeof(EGarrisonOrder), L, null, 4, 0, 0);
            
            Utils.RegisterObject(L, translator, -4, "AllianceFirst", EGarrisonOrder.AllianceFirst);
            Utils.RegisterObject(L, translator, -4, "SelfFirst", EGarrisonOrder.SelfFirst);
            Utils.RegisterObject(L, translator, -4, "Count", EGarrisonOrder.Count);
            
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			
            
            Utils.EndClassRegister(typeof(EGarrisonOrder), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// No range check is made, so a number such as 5 still yields (EGarrisonOrder)5.
				translator.PushEGarrisonOrder(L, (EGarrisonOrder)LuaAPI.xlua_tointeger(L, 1));
            }
            else if ((lua_type == LuaTypes.LUA_TSTRING))
            {
			    if(LuaAPI.xlua_is_eq_str(L, 1, "AllianceFirst"))
                {
                    translator.PushEGarrisonOrder(L, EGarrisonOrder.AllianceFirst);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "SelfFirst"))
                {
                    translator.PushEGarrisonOrder(L, EGarrisonOrder.SelfFirst);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                {
                    translator.PushEGarrisonOrder(L, EGarrisonOrder.Count);
                }
				else
                {
                    // Only the three names checked above convert; any other string ends the call
                    // with a Lua error.
                    return LuaAPI.luaL_error(L, "invalid string for EGarrisonOrder!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for EGarrisonOrder! Expect number or string, got + " + lua_type);
            }

            // Returns one value to Lua, the EGarrisonOrder just pushed.
            return 1;
        }
	}
}
