/*
 * Exposes the C# enum AccelerateType to Lua. __Register fills a class table with each named value
 * plus a __CastFrom function, and __CastFrom turns a Lua number or member-name string back into an
 * AccelerateType. Both methods look up the translator bound to the Lua state they are given, so
 * registration must have run on that state before scripts call __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class AccelerateTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null handlers give AccelerateType instances no Lua-side methods,
            // getters or setters of their own.
            Utils.BeginObjectRegister(typeof(AccelerateType), L, translator, 0, 0, 0, 0, -1);
            
            
            
            Utils.EndObjectRegister(typeof(AccelerateType), L, translator, null, null,
                null, null, null);

            // The 4 equals what is added below: three named values plus __CastFrom.
            Utils.BeginClassRegister(typeof(AccelerateType), L, null, 4, 0, 0);
            
            Utils.RegisterObject(L, translator, -4, "Diamond", AccelerateType.Diamond);
            Utils.RegisterObject(L, translator, -4, "Item", AccelerateType.Item);
            Utils.RegisterObject(L, translator, -4, "Count", AccelerateType.Count);
            
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			
            
            Utils.EndClassRegister(typeof(AccelerateType), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// A C# enum cast accepts any integer, so Lua 7 becomes (AccelerateType)7 even when
				// no member has that value.
				translator.PushAccelerateType(L, (AccelerateType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if ((lua_type == LuaTypes.LUA_TSTRING))
            {
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Diamond"))
                {
                    translator.PushAccelerateType(L, AccelerateType.Diamond);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Item"))
                {
                    translator.PushAccelerateType(L, AccelerateType.Item);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                {
                    translator.PushAccelerateType(L, AccelerateType.Count);
                }
				else
                {
                    // luaL_error raises a Lua error and does not come back here; the return only
                    // satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for AccelerateType!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for AccelerateType! Expect number or string, got + " + lua_type);
            }

            return 1;
        }
	}
}
