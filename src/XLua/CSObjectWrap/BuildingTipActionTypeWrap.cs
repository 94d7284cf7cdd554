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
    public class BuildingTipActionTypeWrap
    {
			
        public BuildingTipActionTypeWrap()
        {
		}
		
		
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(BuildingTipActionType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 18, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", BuildingTipActionType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Accelerate", BuildingTipActionType.Accelerate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Collect", BuildingTipActionType.Collect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityWallRepair", BuildingTipActionType.CityWallRepair);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityWallGarrison", BuildingTipActionType.CityWallGarrison);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HospitalCure", BuildingTipActionType.HospitalCure);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HospitalInjured", BuildingTipActionType.HospitalInjured);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TavernFreeRecruit", BuildingTipActionType.TavernFreeRecruit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MarketPlaceFreeBuyTimes", BuildingTipActionType.MarketPlaceFreeBuyTimes);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityWallNoGarrison", BuildingTipActionType.CityWallNoGarrison);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Campaign", BuildingTipActionType.Campaign);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arena", BuildingTipActionType.Arena);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BlackMarket", BuildingTipActionType.BlackMarket);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NoGetChest", BuildingTipActionType.NoGetChest);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AllianceHelp", BuildingTipActionType.AllianceHelp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Building", BuildingTipActionType.Building);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TreasureMarket", BuildingTipActionType.TreasureMarket);
            
			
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
				translator.PushBuildingTipActionType(L, (BuildingTipActionType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.None);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Accelerate"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.Accelerate);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Collect"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.Collect);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityWallRepair"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.CityWallRepair);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityWallGarrison"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.CityWallGarrison);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HospitalCure"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.HospitalCure);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HospitalInjured"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.HospitalInjured);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "TavernFreeRecruit"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.TavernFreeRecruit);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MarketPlaceFreeBuyTimes"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.MarketPlaceFreeBuyTimes);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityWallNoGarrison"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.CityWallNoGarrison);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Campaign"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.Campaign);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Arena"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.Arena);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BlackMarket"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.BlackMarket);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "NoGetChest"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.NoGetChest);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AllianceHelp"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.AllianceHelp);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Building"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.Building);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "TreasureMarket"))
				{
					translator.PushBuildingTipActionType(L, BuildingTipActionType.TreasureMarket);
				}
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for BuildingTipActionType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for BuildingTipActionType! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
