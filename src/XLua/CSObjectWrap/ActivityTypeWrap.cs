/*
 * Exposes ActivityType to Lua. __Register fills a class table with named values, including Count,
 * plus a __CastFrom converter, and leaves instances without members. __CastFrom maps a Lua number
 * or name string to an ActivityType, pushes it and returns it as one result; other strings and
 * other Lua types end in a Lua error. Both methods fetch the ObjectTranslator for the state from
 * the shared pool, so the state must be registered there first.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class ActivityTypeWrap 
    {
        private static lua_CSFunction castFromFunc;
	    public static void __Register(IntPtr L) 
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// No instance methods, getters or setters are registered, so ActivityType values carry
			// no members in Lua.
			Utils.BeginObjectRegister(typeof(ActivityType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ActivityType), L, translator, null, null, null, null, null);

		    // 12 is the number of entries written to the class table below: eleven named values
		    // plus __CastFrom.
		    Utils.BeginClassRegister(typeof(ActivityType), L, null, 12, 0, 0);
			// Each value is stored under -4, the class table that BeginClassRegister left on the
			// stack.
			Utils.RegisterObject(L, translator, -4, "Sign", ActivityType.Sign);
			Utils.RegisterObject(L, translator, -4, "FightRank", ActivityType.FightRank);
			Utils.RegisterObject(L, translator, -4, "AllianceMamber", ActivityType.AllianceMamber);
			Utils.RegisterObject(L, translator, -4, "AttackFort", ActivityType.AttackFort);
			Utils.RegisterObject(L, translator, -4, "Recharge", ActivityType.Recharge);
			Utils.RegisterObject(L, translator, -4, "UseDiamond", ActivityType.UseDiamond);
			Utils.RegisterObject(L, translator, -4, "Fund", ActivityType.Fund);
			Utils.RegisterObject(L, translator, -4, "OutActivity", ActivityType.OutActivity);
			Utils.RegisterObject(L, translator, -4, "FirestRecharge", ActivityType.OutActivity);
			Utils.RegisterObject(L, translator, -4, "EverydayGift", ActivityType.EverydayGift);
			Utils.RegisterObject(L, translator, -4, "Count", ActivityType.Count);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(ActivityType), L, translator);
        }

        /// <summary>
        /// The attribute marks this method for AOT builds, where native Lua calls it through a
        /// lua_CSFunction pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER) {
                // Any integer is accepted and cast, so an integer outside the named members is not
                // rejected here.
                translator.PushActivityType(L, (ActivityType)LuaAPI.xlua_tointeger(L, 1));
            } else if(lua_type == LuaTypes.LUA_TSTRING) {
                // The chain tests names one at a time, in the same order and with the same names
                // that were put into the class table above.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Sign")) {
                    translator.PushActivityType(L, ActivityType.Sign);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "FightRank")) {
                    translator.PushActivityType(L, ActivityType.FightRank);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "AllianceMamber")) {
                    translator.PushActivityType(L, ActivityType.AllianceMamber);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "AttackFort")) {
                    translator.PushActivityType(L, ActivityType.AttackFort);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Recharge")) {
                    translator.PushActivityType(L, ActivityType.Recharge);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "UseDiamond")) {
                    translator.PushActivityType(L, ActivityType.UseDiamond);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Fund")) {
                    translator.PushActivityType(L, ActivityType.Fund);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "OutActivity")) {
                    translator.PushActivityType(L, ActivityType.OutActivity);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "FirestRecharge")) {
                    translator.PushActivityType(L, ActivityType.OutActivity);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "EverydayGift")) {
                    translator.PushActivityType(L, ActivityType.EverydayGift);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Count")) {
                    translator.PushActivityType(L, ActivityType.Count);
                } else {
                    // luaL_error unwinds into Lua, so this return never delivers a value; it
                    // exists for the signature.
                    return LuaAPI.luaL_error(L, "invalid string for ActivityType!");
                }
            } else {
                // Reached for nil, booleans, tables and any other argument that is neither a
                // number nor a string.
                return LuaAPI.luaL_error(L, "invalid lua type for ActivityType! Expect number or string, got + " + lua_type);
            }
            
            // Returning 1 tells Lua that one value, the pushed ActivityType, is the result.
            return 1;
        }
    }
}
