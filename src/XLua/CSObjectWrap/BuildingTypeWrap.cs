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
    public class BuildingTypeWrap
    {
			
        public BuildingTypeWrap()
        {
		}
		
		
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(BuildingType);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(type, L, null, 41, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Base", BuildingType.Base);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Stronghold", BuildingType.Stronghold);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MarketPlace", BuildingType.MarketPlace);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Arena", BuildingType.Arena);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CommunityCenter", BuildingType.CommunityCenter);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Inventory", BuildingType.Inventory);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hospital", BuildingType.Hospital);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AdventureHall", BuildingType.AdventureHall);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Academy", BuildingType.Academy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AllianceHall", BuildingType.AllianceHall);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tavern", BuildingType.Tavern);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Collection", BuildingType.Collection);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Billboard", BuildingType.Billboard);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WarHall", BuildingType.WarHall);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Campaign", BuildingType.Campaign);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityWall", BuildingType.CityWall);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DragonBarracks", BuildingType.DragonBarracks);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HumanBarracks", BuildingType.HumanBarracks);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NecropolisBarracks", BuildingType.NecropolisBarracks);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LegendBarracks", BuildingType.LegendBarracks);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DevilBarracks", BuildingType.DevilBarracks);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldMine1", BuildingType.GoldMine1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldMine2", BuildingType.GoldMine2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoldMine3", BuildingType.GoldMine3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WoodMine1", BuildingType.WoodMine1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WoodMine2", BuildingType.WoodMine2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WoodMine3", BuildingType.WoodMine3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StoneMine1", BuildingType.StoneMine1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StoneMine2", BuildingType.StoneMine2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StoneMine3", BuildingType.StoneMine3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IronMine1", BuildingType.IronMine1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IronMine2", BuildingType.IronMine2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IronMine3", BuildingType.IronMine3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CrystalMine1", BuildingType.CrystalMine1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CrystalMine2", BuildingType.CrystalMine2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CrystalMine3", BuildingType.CrystalMine3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MithrilMine1", BuildingType.MithrilMine1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MithrilMine2", BuildingType.MithrilMine2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MithrilMine3", BuildingType.MithrilMine3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", BuildingType.Count);
            
			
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
				translator.PushBuildingType(L, (BuildingType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Base"))
				{
					translator.PushBuildingType(L, BuildingType.Base);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Stronghold"))
				{
					translator.PushBuildingType(L, BuildingType.Stronghold);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MarketPlace"))
				{
					translator.PushBuildingType(L, BuildingType.MarketPlace);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Arena"))
				{
					translator.PushBuildingType(L, BuildingType.Arena);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CommunityCenter"))
				{
					translator.PushBuildingType(L, BuildingType.CommunityCenter);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Inventory"))
				{
					translator.PushBuildingType(L, BuildingType.Inventory);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Hospital"))
				{
					translator.PushBuildingType(L, BuildingType.Hospital);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AdventureHall"))
				{
					translator.PushBuildingType(L, BuildingType.AdventureHall);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Academy"))
				{
					translator.PushBuildingType(L, BuildingType.Academy);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "AllianceHall"))
				{
					translator.PushBuildingType(L, BuildingType.AllianceHall);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Tavern"))
				{
					translator.PushBuildingType(L, BuildingType.Tavern);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Collection"))
				{
					translator.PushBuildingType(L, BuildingType.Collection);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Billboard"))
				{
					translator.PushBuildingType(L, BuildingType.Billboard);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "WarHall"))
				{
					translator.PushBuildingType(L, BuildingType.WarHall);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Campaign"))
				{
					translator.PushBuildingType(L, BuildingType.Campaign);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityWall"))
				{
					translator.PushBuildingType(L, BuildingType.CityWall);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DragonBarracks"))
				{
					translator.PushBuildingType(L, BuildingType.DragonBarracks);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HumanBarracks"))
				{
					translator.PushBuildingType(L, BuildingType.HumanBarracks);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "NecropolisBarracks"))
				{
					translator.PushBuildingType(L, BuildingType.NecropolisBarracks);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "LegendBarracks"))
				{
					translator.PushBuildingType(L, BuildingType.LegendBarracks);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DevilBarracks"))
				{
					translator.PushBuildingType(L, BuildingType.DevilBarracks);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GoldMine1"))
				{
					translator.PushBuildingType(L, BuildingType.GoldMine1);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GoldMine2"))
				{
					translator.PushBuildingType(L, BuildingType.GoldMine2);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GoldMine3"))
				{
					translator.PushBuildingType(L, BuildingType.GoldMine3);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "WoodMine1"))
				{
					translator.PushBuildingType(L, BuildingType.WoodMine1);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "WoodMine2"))
				{
					translator.PushBuildingType(L, BuildingType.WoodMine2);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "WoodMine3"))
				{
					translator.PushBuildingType(L, BuildingType.WoodMine3);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "StoneMine1"))
				{
					translator.PushBuildingType(L, BuildingType.StoneMine1);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "StoneMine2"))
				{
					translator.PushBuildingType(L, BuildingType.StoneMine2);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "StoneMine3"))
				{
					translator.PushBuildingType(L, BuildingType.StoneMine3);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IronMine1"))
				{
					translator.PushBuildingType(L, BuildingType.IronMine1);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IronMine2"))
				{
					translator.PushBuildingType(L, BuildingType.IronMine2);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "IronMine3"))
				{
					translator.PushBuildingType(L, BuildingType.IronMine3);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CrystalMine1"))
				{
					translator.PushBuildingType(L, BuildingType.CrystalMine1);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CrystalMine2"))
				{
					translator.PushBuildingType(L, BuildingType.CrystalMine2);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CrystalMine3"))
				{
					translator.PushBuildingType(L, BuildingType.CrystalMine3);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MithrilMine1"))
				{
					translator.PushBuildingType(L, BuildingType.MithrilMine1);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MithrilMine2"))
				{
					translator.PushBuildingType(L, BuildingType.MithrilMine2);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MithrilMine3"))
				{
					translator.PushBuildingType(L, BuildingType.MithrilMine3);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Count"))
				{
					translator.PushBuildingType(L, BuildingType.Count);
				}
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for BuildingType!");
                }
			}
			else
			{
				return LuaAPI.luaL_error(L, "invalid lua type for BuildingType! Expect number or string, got + " + lua_type);
			}
			return 1;
		}
	}
}
