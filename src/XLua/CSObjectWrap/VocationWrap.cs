/*
 * Exposes the Vocation enum to Lua. __Register fills the type's class table with twelve named
 * values and a __CastFrom function on the given Lua state. __CastFrom reads its first argument and
 * turns an integer or an exact member name into a Vocation pushed through that state's translator.
 * Any other argument raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class VocationWrap
    {
        
        static LuaCSFunction castFromCache = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Vocation), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(Vocation), L, translator, null, null,
			    null, null, null);

		    // 13 fields: twelve Vocation names from All to Count plus __CastFrom.
		    Utils.BeginClassRegister(typeof(Vocation), L, null, 13, 0, 0);
			// Each name is stored with its boxed Vocation value, so a script reading the All field
			// gets the same value that __CastFrom("All") pushes.
			Utils.RegisterObject(L, translator, -4, "All", Vocation.All);
			Utils.RegisterObject(L, translator, -4, "Archer", Vocation.Archer);
			Utils.RegisterObject(L, translator, -4, "Mage", Vocation.Mage);
			Utils.RegisterObject(L, translator, -4, "Knight", Vocation.Knight);
			Utils.RegisterObject(L, translator, -4, "Berserker", Vocation.Berserker);
			Utils.RegisterObject(L, translator, -4, "Warden", Vocation.Warden);
			Utils.RegisterObject(L, translator, -4, "Wizard", Vocation.Wizard);
			Utils.RegisterObject(L, translator, -4, "Lord", Vocation.Lord);
			Utils.RegisterObject(L, translator, -4, "Ranger", Vocation.Ranger);
			Utils.RegisterObject(L, translator, -4, "Warlock", Vocation.Warlock);
			Utils.RegisterObject(L, translator, -4, "Elite", Vocation.Elite);
			Utils.RegisterObject(L, translator, -4, "Count", Vocation.Count);
		
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(Vocation), L, translator);
        }

        

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// Found per call from the state pointer, so the callback holds no translator between
			// calls.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// A numeric argument skips the name checks entirely, and any integer casts to a
				// Vocation without a range check.
				translator.PushVocation(L, (Vocation)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // Each member is tested in turn by exact name, and the first match pushes its
                // value.
                if (LuaAPI.xlua_is_eq_str(L, 1, "All")) {
					translator.PushVocation(L, Vocation.All);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Archer")) {
					translator.PushVocation(L, Vocation.Archer);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Mage")) {
					translator.PushVocation(L, Vocation.Mage);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Knight")) {
					translator.PushVocation(L, Vocation.Knight);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Berserker")) {
					translator.PushVocation(L, Vocation.Berserker);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Warden")) {
					translator.PushVocation(L, Vocation.Warden);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Wizard")) {
					translator.PushVocation(L, Vocation.Wizard);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Lord")) {
					translator.PushVocation(L, Vocation.Lord);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Ranger")) {
					translator.PushVocation(L, Vocation.Ranger);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Warlock")) {
					translator.PushVocation(L, Vocation.Warlock);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Elite")) {
					translator.PushVocation(L, Vocation.Elite);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Count")) {
					translator.PushVocation(L, Vocation.Count);
				} else {
					// An unmatched string, such as a name in different case, raises a Lua error
					// instead of returning a value.
					return LuaAPI.luaL_error(L, "invalid string for Vocation!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for Vocation! Expect number or string, got + " +  lua_type);
			}
			
            // A successful conversion leaves one result on the Lua stack.
            return 1;
		}
    }
}
