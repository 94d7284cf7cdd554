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
    public class BuildingStateWrap
    {
			
        public BuildingStateWrap()
        {
		}
		
		
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(BuildingState);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Locked", BuildingState.Locked);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Open", BuildingState.Open);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Upgrading", BuildingState.Upgrading);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UpgradingAndHelping", BuildingState.UpgradingAndHelping);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", BuildingState.Count);
            
			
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
				translator.PushBuildingState(L, (BuildingState)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Locked"))
				{
					translator.PushBuildingState(L, BuildingState.Locked);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Open"))
				{
					translator.PushBuildingState(L, BuildingState.Open);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Upgrading"))
				{
					translator.PushBuildingState(L, BuildingState.Upgrading);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "UpgradingAndHelping"))
				{
					translator.PushBuildingState(L, BuildingState.UpgradingAndHelping);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Count"))
				{
					translator.PushBuildingState(L, BuildingState.Count);
				}
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for BuildingState!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for BuildingState! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
