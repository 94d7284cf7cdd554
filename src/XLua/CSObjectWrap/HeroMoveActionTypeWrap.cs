/*
 * Gives Lua code access to HeroMoveActionType: its named constants as fields of a class table, and
 * a __CastFrom function that builds a value from a number or a member name. __Register must run on
 * a Lua state first. Both the registered constants and the converted values are pushed through the
 * ObjectTranslator found for that state. __Register sets up an instance side with no members of
 * its own, so scripts only compare, pass along or convert these values.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class HeroMoveActionTypeWrap
    {
        
        static LuaCSFunction castFromCache = null;
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero method, getter and setter counts leave HeroMoveActionType instances with no
			// members callable from Lua.
			Utils.BeginObjectRegister(typeof(HeroMoveActionType), L, translator, 0, 0, 0, 0, -1);
			
			Utils.EndObjectRegister(typeof(HeroMoveActionType), L, translator, null, null,
			    null, null, null);

		    // 24 fields: 23 HeroMoveActionType names registered below plus __CastFrom. Keep this
		    // in step when the list changes.
		    Utils.BeginClassRegister(typeof(HeroMoveActionType), L, null, 24, 0, 0);
			// Each call stores the boxed enum value under its name in the class table, at stack
			// index -4 as set up by BeginClassRegister.
			Utils.RegisterObject(L, translator, -4, "None", HeroMoveActionType.None);
			Utils.RegisterObject(L, translator, -4, "Move", HeroMoveActionType.Move);
			Utils.RegisterObject(L, translator, -4, "LongMove", HeroMoveActionType.LongMove);
			Utils.RegisterObject(L, translator, -4, "AttackMiracle", HeroMoveActionType.AttackMiracle);
			Utils.RegisterObject(L, translator, -4, "AttackFort", HeroMoveActionType.AttackFort);
			Utils.RegisterObject(L, translator, -4, "AttackMine", HeroMoveActionType.AttackMine);
			Utils.RegisterObject(L, translator, -4, "AttackPlayer", HeroMoveActionType.AttackPlayer);
			Utils.RegisterObject(L, translator, -4, "AttackHero", HeroMoveActionType.AttackHero);
			Utils.RegisterObject(L, translator, -4, "AttackMonster", HeroMoveActionType.AttackMonster);
			Utils.RegisterObject(L, translator, -4, "AttackMonsterTreasure", HeroMoveActionType.AttackMonsterTreasure);
			Utils.RegisterObject(L, translator, -4, "CollectResource", HeroMoveActionType.CollectResource);
			Utils.RegisterObject(L, translator, -4, "OpenTreasureChest", HeroMoveActionType.OpenTreasureChest);
			Utils.RegisterObject(L, translator, -4, "VisitMaigcWell", HeroMoveActionType.VisitMaigcWell);
			Utils.RegisterObject(L, translator, -4, "AssistDefense", HeroMoveActionType.AssistDefense);
			Utils.RegisterObject(L, translator, -4, "GarrisonMine", HeroMoveActionType.GarrisonMine);
			Utils.RegisterObject(L, translator, -4, "BackCastle", HeroMoveActionType.BackCastle);
			Utils.RegisterObject(L, translator, -4, "ExchangeTroops", HeroMoveActionType.ExchangeTroops);
			Utils.RegisterObject(L, translator, -4, "GarrisonMiracle", HeroMoveActionType.GarrisonMiracle);
			Utils.RegisterObject(L, translator, -4, "GarrisonFort", HeroMoveActionType.GarrisonFort);
			Utils.RegisterObject(L, translator, -4, "GarrisonAlliance", HeroMoveActionType.GarrisonAlliance);
			Utils.RegisterObject(L, translator, -4, "CollectMine", HeroMoveActionType.CollectMine);
			Utils.RegisterObject(L, translator, -4, "AttackDragonMonster", HeroMoveActionType.AttackDragonMonster);
			Utils.RegisterObject(L, translator, -4, "DelareWar", HeroMoveActionType.DelareWar);
		
			
			
			// Registered last in the class table, after all the named values.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			// Finishes the class table built since BeginClassRegister.
			Utils.EndClassRegister(typeof(HeroMoveActionType), L, translator);
        }

        

		/// <summary>
		/// Static, with the attribute, so native Lua can call it without a managed instance.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			// Only the first argument's Lua type decides which branch runs. Extra arguments are
			// ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
            if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cast without validation, so 0 gives (HeroMoveActionType)0, and
				// 500 gives a value even if no member has that number.
				translator.PushHeroMoveActionType(L, (HeroMoveActionType)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
                // A string must equal a member name exactly, including case. A string that matches
                // none of them reaches the final else and raises an error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.None);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "Move")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.Move);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "LongMove")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.LongMove);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackMiracle")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AttackMiracle);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackFort")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AttackFort);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackMine")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AttackMine);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackPlayer")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AttackPlayer);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackHero")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AttackHero);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackMonster")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AttackMonster);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackMonsterTreasure")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AttackMonsterTreasure);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CollectResource")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.CollectResource);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "OpenTreasureChest")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.OpenTreasureChest);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "VisitMaigcWell")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.VisitMaigcWell);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AssistDefense")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AssistDefense);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "GarrisonMine")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.GarrisonMine);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "BackCastle")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.BackCastle);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "ExchangeTroops")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.ExchangeTroops);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "GarrisonMiracle")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.GarrisonMiracle);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "GarrisonFort")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.GarrisonFort);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "GarrisonAlliance")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.GarrisonAlliance);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "CollectMine")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.CollectMine);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackDragonMonster")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.AttackDragonMonster);
				} else if (LuaAPI.xlua_is_eq_str(L, 1, "DelareWar")) {
					translator.PushHeroMoveActionType(L, HeroMoveActionType.DelareWar);
				} else {
					// luaL_error raises a Lua error in the script that called __CastFrom. Its int
					// result is returned so every path yields a value.
					return LuaAPI.luaL_error(L, "invalid string for HeroMoveActionType!");
				}
			}
			else
			{
				// Reached for any argument that is neither a number nor a string, including a
				// missing argument. The LuaTypes value is added to the message by its enum name.
				return LuaAPI.luaL_error(L, "invalid lua type for HeroMoveActionType! Expect number or string, got + " +  lua_type);
			}
			
            // One result: the HeroMoveActionType just pushed by the matched branch.
            return 1;
		}
    }
}
