/*
 * Exposes the ActivityCode enum to Lua through xLua. __Register builds a class table holding the
 * eight named values and a __CastFrom converter, and gives instances no members of their own.
 * __CastFrom turns a Lua number or member-name string into an ActivityCode, pushes it back, and
 * raises a Lua error for anything else. Both methods look up the ObjectTranslator by the state
 * pointer, so the pool must already hold one for L.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ActivityCodeWrap 
    {
        private static lua_CSFunction castFromFunc;
	    public static void __Register(IntPtr L) 
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts and the null EndObjectRegister arguments give ActivityCode values no
			// instance methods, getters or setters on the Lua side.
			Utils.BeginObjectRegister(typeof(ActivityCode), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ActivityCode), L, translator, null, null, null, null, null);

		    // 9 is the number of class-table entries made below: eight constants plus __CastFrom.
		    // Keep it in step when a member is added or removed.
		    Utils.BeginClassRegister(typeof(ActivityCode), L, null, 9, 0, 0);
			// -4 addresses the class table that BeginClassRegister left on the Lua stack, beneath
			// its metatable, getter and setter tables.
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REQ_TRIGGER", ActivityCode.ACTIVITY_REQ_TRIGGER);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REQ_INFO", ActivityCode.ACTIVITY_REQ_INFO);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REQ_REWARD", ActivityCode.ACTIVITY_REQ_REWARD);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REQ_HELP", ActivityCode.ACTIVITY_REQ_HELP);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REQ_MARK", ActivityCode.ACTIVITY_REQ_MARK);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_NOTICE_CHANGED", ActivityCode.ACTIVITY_NOTICE_CHANGED);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_NOTICE_ERROR", ActivityCode.ACTIVITY_NOTICE_ERROR);
			Utils.RegisterObject(L, translator, -4, "ACTIVITY_REQ_FIGHT_LIST", ActivityCode.ACTIVITY_REQ_FIGHT_LIST);
			// Lua code reaches this as ActivityCode.__CastFrom(x) on the class table.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(ActivityCode), L, translator);
        }

        /// <summary>
        /// The attribute lets AOT builds hand this static method to native Lua as a callback.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER) {
                // The integer is cast without a range check, so an integer with no matching member
                // still yields an ActivityCode holding that number.
                translator.PushActivityCode(L, (ActivityCode)LuaAPI.xlua_tointeger(L, 1));
            } else if(lua_type == LuaTypes.LUA_TSTRING) {
                // The string must match a member name exactly, and the names are tested in
                // registration order; the first match is pushed.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REQ_TRIGGER")) {
                    translator.PushActivityCode(L, ActivityCode.ACTIVITY_REQ_TRIGGER);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REQ_INFO")) {
                    translator.PushActivityCode(L, ActivityCode.ACTIVITY_REQ_INFO);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REQ_REWARD")) {
                    translator.PushActivityCode(L, ActivityCode.ACTIVITY_REQ_REWARD);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REQ_HELP")) {
                    translator.PushActivityCode(L, ActivityCode.ACTIVITY_REQ_HELP);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REQ_MARK")) {
                    translator.PushActivityCode(L, ActivityCode.ACTIVITY_REQ_MARK);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_NOTICE_CHANGED")) {
                    translator.PushActivityCode(L, ActivityCode.ACTIVITY_NOTICE_CHANGED);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_NOTICE_ERROR")) {
                    translator.PushActivityCode(L, ActivityCode.ACTIVITY_NOTICE_ERROR);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACTIVITY_REQ_FIGHT_LIST")) {
                    translator.PushActivityCode(L, ActivityCode.ACTIVITY_REQ_FIGHT_LIST);
                } else {
                    // luaL_error raises a Lua error and does not come back here; its int return
                    // only satisfies the delegate signature.
                    return LuaAPI.luaL_error(L, "invalid string for ActivityCode!");
                }
            } else {
                return LuaAPI.luaL_error(L, "invalid lua type for ActivityCode! Expect number or string, got + " + lua_type);
            }
            
            // One value, the pushed enum, is returned to Lua.
            return 1;
        }
    }
}
