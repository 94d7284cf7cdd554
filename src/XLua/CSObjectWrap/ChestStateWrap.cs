/*
 * Exposes the C# enum ChestState to Lua. __Register builds a class table of its named values plus
 * __CastFrom, and __CastFrom converts a Lua number or a member-name string into a ChestState. The
 * translator is looked up per Lua state in both methods, so a state must be registered before
 * scripts use these names.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class ChestStateWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance members are registered, so a ChestState value in Lua carries no methods
            // or properties of its own.
            Utils.BeginObjectRegister(typeof(ChestState), L, translator, 0, 0, 0, 0, -1);
            
            
            
            Utils.EndObjectRegister(typeof(ChestState), L, translator, null, null,
                null, null, null);

            // The 5 matches the four values plus __CastFrom registered below; it changes whenever
            // a member is added or removed.
            Utils.BeginClassRegister(typeof(ChestState), L, null, 5, 0, 0);
            
            Utils.RegisterObject(L, translator, -4, "Locked", ChestState.Locked);
            Utils.RegisterObject(L, translator, -4, "UnCollected", ChestState.UnCollected);
            Utils.RegisterObject(L, translator, -4, "Collected", ChestState.Collected);
            Utils.RegisterObject(L, translator, -4, "Count", ChestState.Count);
            
			
			
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			
            
            Utils.EndClassRegister(typeof(ChestState), L, translator);
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast unchecked, so any number converts, including ones that match
				// no declared member.
				translator.PushChestState(L, (ChestState)LuaAPI.xlua_tointeger(L, 1));
            }
            else if ((lua_type == LuaTypes.LUA_TSTRING))
            {
			    // Strings are tested against the member names in declaration order, and the first
			    // match is pushed; a name missing here cannot be converted even if it is
			    // registered above.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Locked"))
                {
                    translator.PushChestState(L, ChestState.Locked);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "UnCollected"))
                {
                    translator.PushChestState(L, ChestState.UnCollected);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Collected"))
                {
                    translator.PushChestState(L, ChestState.Collected);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                {
                    translator.PushChestState(L, ChestState.Count);
                }
				else
                {
                    return LuaAPI.luaL_error(L, "invalid string for ChestState!");
                }
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for ChestState! Expect number or string, got + " + lua_type);
            }

            // One result is returned to Lua: the value the matching Push call left on the stack.
            return 1;
        }
	}
}
