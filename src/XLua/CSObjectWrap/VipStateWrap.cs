/*
 * Makes VipState usable from Lua. __Register puts twenty named values, the last of them Count,
 * plus a __CastFrom converter into the VipState class table, and gives instances no members.
 * __CastFrom reads its first Lua argument and pushes the matching VipState: a number is cast
 * directly, a string is matched against the member names one by one, and any other input raises a
 * Lua error. Both methods get the ObjectTranslator for the state from ObjectTranslatorPool, which
 * must already hold one for L.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class VipStateWrap 
    {
        private static lua_CSFunction castFromFunc;
	    public static void __Register(IntPtr L) 
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// VipState values get an object registration with no methods, getters or setters.
			Utils.BeginObjectRegister(typeof(VipState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(VipState), L, translator, null, null, null, null, null);

		    // 21 counts the class-table entries added below: twenty named values plus __CastFrom.
		    // Adding a member means adding a RegisterObject line, adding a string branch in
		    // __CastFrom and raising this count by one.
		    Utils.BeginClassRegister(typeof(VipState), L, null, 21, 0, 0);
			// Index -4 is the class table that BeginClassRegister pushed, below its metatable,
			// getter and setter tables.
			Utils.RegisterObject(L, translator, -4, "DAILY_TIME_STAMP", VipState.DAILY_TIME_STAMP);
			Utils.RegisterObject(L, translator, -4, "DAILY_BARRACK_STOCK_BUY_TIMES", VipState.DAILY_BARRACK_STOCK_BUY_TIMES);
			Utils.RegisterObject(L, translator, -4, "DAILY_ENERGY_BUY_TIMES", VipState.DAILY_ENERGY_BUY_TIMES);
			Utils.RegisterObject(L, translator, -4, "DAILY_MISSION_RESET_TIMES", VipState.DAILY_MISSION_RESET_TIMES);
			Utils.RegisterObject(L, translator, -4, "HERO_GOOUT_NUMBERS", VipState.HERO_GOOUT_NUMBERS);
			Utils.RegisterObject(L, translator, -4, "MINE_OCCUPY_TIMES", VipState.MINE_OCCUPY_TIMES);
			Utils.RegisterObject(L, translator, -4, "DAILY_FREE_SPY_TIME", VipState.DAILY_FREE_SPY_TIME);
			Utils.RegisterObject(L, translator, -4, "MISSION_SWEEP_REQUIRED_STARS", VipState.MISSION_SWEEP_REQUIRED_STARS);
			Utils.RegisterObject(L, translator, -4, "TELEPORT_CD_REDUCE", VipState.TELEPORT_CD_REDUCE);
			Utils.RegisterObject(L, translator, -4, "FREE_BUILD_TIME", VipState.FREE_BUILD_TIME);
			Utils.RegisterObject(L, translator, -4, "ACADEMY_FREE_ACCELERATE_TIME", VipState.ACADEMY_FREE_ACCELERATE_TIME);
			Utils.RegisterObject(L, translator, -4, "ACADEMY_UPPER_CD", VipState.ACADEMY_UPPER_CD);
			Utils.RegisterObject(L, translator, -4, "HOSPITAL_FREE_CURE_TIMES", VipState.HOSPITAL_FREE_CURE_TIMES);
			Utils.RegisterObject(L, translator, -4, "HOSPITAL_TROOP_LIMIT", VipState.HOSPITAL_TROOP_LIMIT);
			Utils.RegisterObject(L, translator, -4, "WARHALL_TROOP_LIMIT", VipState.WARHALL_TROOP_LIMIT);
			Utils.RegisterObject(L, translator, -4, "ARENA_CHALLENGE_TIMES", VipState.ARENA_CHALLENGE_TIMES);
			Utils.RegisterObject(L, translator, -4, "CITYWALL_REPAIR_TIMES", VipState.CITYWALL_REPAIR_TIMES);
			Utils.RegisterObject(L, translator, -4, "MOVEMENT_ITEM", VipState.MOVEMENT_ITEM);
			Utils.RegisterObject(L, translator, -4, "TREASURE_MARKET_FREE_COUNT", VipState.TREASURE_MARKET_FREE_COUNT);
			// Count is registered as an ordinary member, so Lua can read it and can pass "Count"
			// to __CastFrom like any other name.
			Utils.RegisterObject(L, translator, -4, "Count", VipState.Count);
			// __CastFrom is stored as a function in the class table, beside the values, so Lua can
			// call it as VipState.__CastFrom(x).
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(VipState), L, translator);
        }

        /// <summary>
        /// MonoPInvokeCallback marks this method for AOT builds, where native Lua calls it through
        /// a lua_CSFunction pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // The translator is looked up from L on each call, so the same method serves whichever
            // Lua state invokes it.
            var translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is read, so any extra arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER) {
                // There is no range check: the cast means an integer that no member uses still
                // comes back as a VipState holding it.
                translator.PushVipState(L, (VipState)LuaAPI.xlua_tointeger(L, 1));
            } else if(lua_type == LuaTypes.LUA_TSTRING) {
                // The branches follow registration order. "Count" is tested last, so it is found
                // only after nineteen failed comparisons.
                if(LuaAPI.xlua_is_eq_str(L, 1, "DAILY_TIME_STAMP")) {
                    translator.PushVipState(L, VipState.DAILY_TIME_STAMP);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "DAILY_BARRACK_STOCK_BUY_TIMES")) {
                    translator.PushVipState(L, VipState.DAILY_BARRACK_STOCK_BUY_TIMES);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "DAILY_ENERGY_BUY_TIMES")) {
                    translator.PushVipState(L, VipState.DAILY_ENERGY_BUY_TIMES);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "DAILY_MISSION_RESET_TIMES")) {
                    translator.PushVipState(L, VipState.DAILY_MISSION_RESET_TIMES);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "HERO_GOOUT_NUMBERS")) {
                    translator.PushVipState(L, VipState.HERO_GOOUT_NUMBERS);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MINE_OCCUPY_TIMES")) {
                    translator.PushVipState(L, VipState.MINE_OCCUPY_TIMES);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "DAILY_FREE_SPY_TIME")) {
                    translator.PushVipState(L, VipState.DAILY_FREE_SPY_TIME);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MISSION_SWEEP_REQUIRED_STARS")) {
                    translator.PushVipState(L, VipState.MISSION_SWEEP_REQUIRED_STARS);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "TELEPORT_CD_REDUCE")) {
                    translator.PushVipState(L, VipState.TELEPORT_CD_REDUCE);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "FREE_BUILD_TIME")) {
                    translator.PushVipState(L, VipState.FREE_BUILD_TIME);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACADEMY_FREE_ACCELERATE_TIME")) {
                    translator.PushVipState(L, VipState.ACADEMY_FREE_ACCELERATE_TIME);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ACADEMY_UPPER_CD")) {
                    translator.PushVipState(L, VipState.ACADEMY_UPPER_CD);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "HOSPITAL_FREE_CURE_TIMES")) {
                    translator.PushVipState(L, VipState.HOSPITAL_FREE_CURE_TIMES);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "HOSPITAL_TROOP_LIMIT")) {
                    translator.PushVipState(L, VipState.HOSPITAL_TROOP_LIMIT);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "WARHALL_TROOP_LIMIT")) {
                    translator.PushVipState(L, VipState.WARHALL_TROOP_LIMIT);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "ARENA_CHALLENGE_TIMES")) {
                    translator.PushVipState(L, VipState.ARENA_CHALLENGE_TIMES);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "CITYWALL_REPAIR_TIMES")) {
                    translator.PushVipState(L, VipState.CITYWALL_REPAIR_TIMES);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "MOVEMENT_ITEM")) {
                    translator.PushVipState(L, VipState.MOVEMENT_ITEM);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "TREASURE_MARKET_FREE_COUNT")) {
                    translator.PushVipState(L, VipState.TREASURE_MARKET_FREE_COUNT);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Count")) {
                    translator.PushVipState(L, VipState.Count);
                } else {
                    // Misspelt names or names with different casing land here; luaL_error raises
                    // into Lua, and the return only satisfies the signature.
                    return LuaAPI.luaL_error(L, "invalid string for VipState!");
                }
            } else {
                // Any argument that is neither a number nor a string ends here, such as nil, a
                // table or a missing argument.
                return LuaAPI.luaL_error(L, "invalid lua type for VipState! Expect number or string, got + " + lua_type);
            }
            
            // There is one result: the VipState pushed on either success path.
            return 1;
        }
    }
}
