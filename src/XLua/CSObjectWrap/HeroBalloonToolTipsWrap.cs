/*
 * Binds HeroBalloonToolTips for Lua scripts. __Register publishes the six members by name on the
 * class table and adds __CastFrom. __CastFrom maps a number or an exact member name back to an
 * enum value. Both steps fetch the ObjectTranslator belonging to the Lua state they receive.
 * Scripts in a state can reach these names only after __Register has run there.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class HeroBalloonToolTipsWrap 
	{
		private static lua_CSFunction castFromCallback = null;
        
        public HeroBalloonToolTipsWrap()
		{
		}

		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The object-side registration is opened and closed with nothing in it, since the enum
			// exposes no instance methods or properties.
			Utils.BeginObjectRegister(typeof(HeroBalloonToolTips), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(HeroBalloonToolTips), L, translator, null, null, null, null, null);
			// 7 covers the six member names plus the __CastFrom function registered below.
			Utils.BeginClassRegister(typeof(HeroBalloonToolTips), L, null, 7, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Error_AttackTips", HeroBalloonToolTips.Error_AttackTips);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Error_ExchangeTroopTips", HeroBalloonToolTips.Error_ExchangeTroopTips);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Error_Teleport", HeroBalloonToolTips.Error_Teleport);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warning_Cannot_CollectResource", HeroBalloonToolTips.Warning_Cannot_CollectResource);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warning_Cannot_OpenTreasureChest", HeroBalloonToolTips.Warning_Cannot_OpenTreasureChest);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Warning_AttackHero", HeroBalloonToolTips.Warning_AttackHero);
			
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(HeroBalloonToolTips), L, translator);
        }

		
		/// <summary>
		/// The attribute lets AOT platforms such as IL2CPP hand this static method to native Lua as
		/// a callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// Casting through byte keeps only the low 8 bits of the integer, so 256 yields 0.
				// A number outside the declared members is pushed without complaint.
				translator.PushHeroBalloonToolTips(L, (HeroBalloonToolTips)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				string enumStr = LuaAPI.lua_tostring(L, 1);
				// Each name is tried in declaration order until one matches exactly.
				if (enumStr == "Error_AttackTips")
				{
					translator.PushHeroBalloonToolTips(L, HeroBalloonToolTips.Error_AttackTips);
				}
				else if (enumStr == "Error_ExchangeTroopTips")
				{
					translator.PushHeroBalloonToolTips(L, HeroBalloonToolTips.Error_ExchangeTroopTips);
				}
				else if (enumStr == "Error_Teleport")
				{
					translator.PushHeroBalloonToolTips(L, HeroBalloonToolTips.Error_Teleport);
				}
				else if (enumStr == "Warning_Cannot_CollectResource")
				{
					translator.PushHeroBalloonToolTips(L, HeroBalloonToolTips.Warning_Cannot_CollectResource);
				}
				else if (enumStr == "Warning_Cannot_OpenTreasureChest")
				{
					translator.PushHeroBalloonToolTips(L, HeroBalloonToolTips.Warning_Cannot_OpenTreasureChest);
				}
				else if (enumStr == "Warning_AttackHero")
				{
					translator.PushHeroBalloonToolTips(L, HeroBalloonToolTips.Warning_AttackHero);
				}
				
				else
				{
					// A string that matches none of the six names raises a Lua error instead of
					// returning a value.
					return LuaAPI.luaL_error(L, "invalid string for HeroBalloonToolTips!");
				}
			}
			else 
			{
				return LuaAPI.luaL_error(L, "invalid lua type for HeroBalloonToolTips! Expect number or string, got + " + lua_type);
			}
			return 1;
        }
	}
}
