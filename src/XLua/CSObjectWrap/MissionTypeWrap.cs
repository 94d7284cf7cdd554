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
    public class MissionTypeWrap
    {
			
        public MissionTypeWrap()
        {
		}
		
		
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(MissionType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 4, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "small", MissionType.small);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "big", MissionType.big);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "boss", MissionType.boss);
            
			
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
				translator.PushMissionType(L, (MissionType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "small"))
				{
					translator.PushMissionType(L, MissionType.small);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "big"))
				{
					translator.PushMissionType(L, MissionType.big);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "boss"))
				{
					translator.PushMissionType(L, MissionType.boss);
				}
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for MissionType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for MissionType! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
