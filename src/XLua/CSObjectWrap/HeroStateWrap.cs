/*
 * Makes HeroState usable from Lua. The class table carries the eight states by name plus
 * __CastFrom, and HeroState instances are registered with no methods or properties. __CastFrom
 * converts its first Lua argument, a number or a state name, into a HeroState on the Lua stack,
 * and raises a Lua error otherwise.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class HeroStateWrap 
    {
        private static lua_CSFunction castFromFunc;
	    public static void __Register(IntPtr L) 
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts and the null tables below register no instance members for HeroState
			// values.
			Utils.BeginObjectRegister(typeof(HeroState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(HeroState), L, translator, null, null, null, null, null);

		    // 9 covers the eight states plus __CastFrom; change it together with the lines below.
		    Utils.BeginClassRegister(typeof(HeroState), L, null, 9, 0, 0);
			// -4 is the class table that BeginClassRegister pushed, below its metatable, getter
			// and setter tables.
			Utils.RegisterObject(L, translator, -4, "InCastle", HeroState.InCastle);
			Utils.RegisterObject(L, translator, -4, "Garrison", HeroState.Garrison);
			Utils.RegisterObject(L, translator, -4, "Injured", HeroState.Injured);
			Utils.RegisterObject(L, translator, -4, "OutCastle", HeroState.OutCastle);
			Utils.RegisterObject(L, translator, -4, "OccupyingMine", HeroState.OccupyingMine);
			Utils.RegisterObject(L, translator, -4, "OccupyingFort", HeroState.OccupyingFort);
			Utils.RegisterObject(L, translator, -4, "OccupyingMiracle", HeroState.OccupyingMiracle);
			Utils.RegisterObject(L, translator, -4, "Assistance", HeroState.Assistance);
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
			Utils.EndClassRegister(typeof(HeroState), L, translator);
        }

        /// <summary>
        /// AOT builds need this attribute to pass the method to native Lua as a callback.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            var translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER) {
                // On the integer path the value is cast straight to HeroState, so a number that no
                // state uses still yields a HeroState.
                translator.PushHeroState(L, (HeroState)LuaAPI.xlua_tointeger(L, 1));
            } else if(lua_type == LuaTypes.LUA_TSTRING) {
                // On the name path, names are tried in registration order. For example, "Injured"
                // fails two comparisons and matches on the third.
                if(LuaAPI.xlua_is_eq_str(L, 1, "InCastle")) {
                    translator.PushHeroState(L, HeroState.InCastle);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Garrison")) {
                    translator.PushHeroState(L, HeroState.Garrison);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Injured")) {
                    translator.PushHeroState(L, HeroState.Injured);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "OutCastle")) {
                    translator.PushHeroState(L, HeroState.OutCastle);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "OccupyingMine")) {
                    translator.PushHeroState(L, HeroState.OccupyingMine);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "OccupyingFort")) {
                    translator.PushHeroState(L, HeroState.OccupyingFort);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "OccupyingMiracle")) {
                    translator.PushHeroState(L, HeroState.OccupyingMiracle);
                } else if(LuaAPI.xlua_is_eq_str(L, 1, "Assistance")) {
                    translator.PushHeroState(L, HeroState.Assistance);
                } else {
                    // An unknown name raises a Lua error; the returned int only satisfies the
                    // signature.
                    return LuaAPI.luaL_error(L, "invalid string for HeroState!");
                }
            } else {
                // Reached for nil, booleans, tables and other arguments that are neither numbers
                // nor strings.
                return LuaAPI.luaL_error(L, "invalid lua type for HeroState! Expect number or string, got + " + lua_type);
            }
            
            // There is one result, the pushed HeroState.
            return 1;
        }
    }
}
