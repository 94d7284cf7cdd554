/*
 * Exposes ActivityStatus to Lua as a class table with three named values and a __CastFrom
 * converter; instances get no members. __CastFrom accepts either a number, cast straight to the
 * enum, or one of the three member names. It pushes the result and returns it, and raises a Lua
 * error for other strings or types.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ActivityStatusWrap 
    {
        private static lua_CSFunction castFromFunc;
	    public static void __Register(IntPtr L) 
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ActivityStatus), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ActivityStatus), L, translator, null, null, null, null, null);

		    // 4 counts the class-table entries added below: three constants plus __CastFrom.
		    Utils.BeginClassRegister(typeof(ActivityStatus), L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REWARD_HAVE", ActivityStatus.ACTIVITY_REWARD_HAVE);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REWARD_NONE", ActivityStatus.ACTIVITY_REWARD_NONE);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REWARD_USED", ActivityStatus.ACTIVITY_REWARD_USED);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(ActivityStatus), L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER) {
                // There is no range check, so a number matching none of the three members still
                // becomes an ActivityStatus carrying that value.
                translator.PushActivityStatus(L, (ActivityStatus)LuaAPI.xlua_tointeger(L, 1));
            } else if(lua_type == LuaTypes.LUA_TSTRING) {
                // Strings are compared against the member names in the order they are registered,
                // and the first match is pushed.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REWARD_HAVE")) {
                    translator.PushActivityStatus(L, ActivityStatus.ACTIVITY_REWARD_HAVE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REWARD_NONE")) {
                    translator.PushActivityStatus(L, ActivityStatus.ACTIVITY_REWARD_NONE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REWARD_USED")) {
                    translator.PushActivityStatus(L, ActivityStatus.ACTIVITY_REWARD_USED);
                } else {
                    // luaL_error unwinds into Lua, so this return only satisfies the signature.
                    return LuaAPI.luaL_error(L, "invalid string for ActivityStatus!");
                }
            } else {
                // The error reports the Lua type it got; for example, a table, boolean or nil
                // argument lands here.
                return LuaAPI.luaL_error(L, "invalid lua type for ActivityStatus! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 hands the single pushed ActivityStatus back to Lua.
            return 1;
        }
    }
}
