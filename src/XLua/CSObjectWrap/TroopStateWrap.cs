#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
#endif

using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class TroopStateWrap
    {
			
        public TroopStateWrap()
        {
		}
		
		
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(TroopState);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", TroopState.Normal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Injured", TroopState.Injured);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Healing", TroopState.Healing);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Healed", TroopState.Healed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", TroopState.Count);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
            
			
			
			Utils.EndClassRegister(type, L, translator);
            
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushTroopState(L, (TroopState)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Normal"))
				{
					translator.PushTroopState(L, TroopState.Normal);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Injured"))
				{
					translator.PushTroopState(L, TroopState.Injured);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Healing"))
				{
					translator.PushTroopState(L, TroopState.Healing);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Healed"))
				{
					translator.PushTroopState(L, TroopState.Healed);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Count"))
				{
					translator.PushTroopState(L, TroopState.Count);
				}
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for TroopState!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for TroopState! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
