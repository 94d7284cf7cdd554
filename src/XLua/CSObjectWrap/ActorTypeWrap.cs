/*
 * Lets Lua scripts read the ActorType constants and convert numbers or names into ActorType
 * values. __Register puts each constant and the __CastFrom converter into the type's class table
 * on a given Lua state. __CastFrom later pushes the matching boxed value through the translator
 * bound to that state.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class ActorTypeWrap
    {
        
        static LuaCSFunction castFromCache = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(ActorType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(ActorType), L, translator, null, null,
			    null, null, null);

		    // 11 fields: the ten ActorType names below plus __CastFrom.
		    Utils.BeginClassRegister(typeof(ActorType), L, null, 11, 0, 0);
			Utils.RegisterObject(L, translator, -4, "Base", ActorType.Base);
			Utils.RegisterObject(L, translator, -4, "Player", ActorType.Player);
			Utils.RegisterObject(L, translator, -4, "Hero", ActorType.Hero);
			Utils.RegisterObject(L, translator, -4, "Troop", ActorType.Troop);
			Utils.RegisterObject(L, translator, -4, "Castle", ActorType.Castle);
			Utils.RegisterObject(L, translator, -4, "Monster", ActorType.Monster);
			Utils.RegisterObject(L, translator, -4, "NPC", ActorType.NPC);
			Utils.RegisterObject(L, translator, -4, "UIRole", ActorType.UIRole);
			Utils.RegisterObject(L, translator, -4, "Building", ActorType.Building);
			// Count is registered like any other member, so scripts can read it and __CastFrom
			// accepts "Count" as a name.
			Utils.RegisterObject(L, translator, -4, "Count", ActorType.Count);
		
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			Utils.EndClassRegister(typeof(ActorType), L, translator);
        }

        

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// The translator is looked up per call from the Lua state, so this callback works for
			// whichever state invokes it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Integers bypass the name list, so an integer with no matching member still
				// becomes an ActorType and is pushed.
				translator.PushActorType(L, (ActorType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // Only exact, case-sensitive member names are accepted. A name not in this chain
                // reaches the error branch.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Base")) {
					translator.PushActorType(L, ActorType.Base);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Player")) {
					translator.PushActorType(L, ActorType.Player);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Hero")) {
					translator.PushActorType(L, ActorType.Hero);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Troop")) {
					translator.PushActorType(L, ActorType.Troop);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Castle")) {
					translator.PushActorType(L, ActorType.Castle);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Monster")) {
					translator.PushActorType(L, ActorType.Monster);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "NPC")) {
					translator.PushActorType(L, ActorType.NPC);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "UIRole")) {
					translator.PushActorType(L, ActorType.UIRole);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Building")) {
					translator.PushActorType(L, ActorType.Building);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Count")) {
					translator.PushActorType(L, ActorType.Count);
				} else {
					// Stops the script with a Lua error instead of pushing a result.
					return LuaAPI.luaL_error(L, "invalid string for ActorType!");
				}
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for ActorType! Expect number or string, got + " +  lua_type);
			}
			
            // Exactly one value is returned to Lua on the success paths.
            return 1;
		}
    }
}
