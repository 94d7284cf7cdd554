/*
 * Publishes TaskConditionType to Lua scripts through xLua. __Register writes all 29 enum names
 * into a class table and adds a __CastFrom function. __CastFrom maps a Lua number or an exact
 * member name to the enum value and leaves it on the stack. Both methods get the ObjectTranslator
 * for the current Lua state from the shared pool. Registration must finish on a state before
 * scripts there read TaskConditionType.Login or call __CastFrom. Adding a member means extending
 * the RegisterObject list, the string chain and the entry count together.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class TaskConditionTypeWrap 
	{
		private static lua_CSFunction castFromCallback = null;
        
        public TaskConditionTypeWrap()
		{
		}

		
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The object side is opened and closed empty: no instance methods, getters or setters
			// are exposed for enum values.
			Utils.BeginObjectRegister(typeof(TaskConditionType), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(TaskConditionType), L, translator, null, null, null, null, null);
			// 30 is the 29 member names plus __CastFrom.
			Utils.BeginClassRegister(typeof(TaskConditionType), L, null, 30, 0, 0);
			
			// The values become fields of the class table keyed by name, so their registration
			// order has no effect on lookups from Lua.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "StrongholdLevelup", TaskConditionType.StrongholdLevelup);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TechnologyLevelup", TaskConditionType.TechnologyLevelup);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "JoinAlliance", TaskConditionType.JoinAlliance);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DonateAlliance", TaskConditionType.DonateAlliance);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RecruitTroop", TaskConditionType.RecruitTroop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RecruitHero", TaskConditionType.RecruitHero);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroLevelup", TaskConditionType.HeroLevelup);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroPhaseup", TaskConditionType.HeroPhaseup);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroSkill_count_inc", TaskConditionType.HeroSkill_count_inc);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SkillLevelup", TaskConditionType.SkillLevelup);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OccupyMine", TaskConditionType.OccupyMine);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KillMonster", TaskConditionType.KillMonster);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KillHero", TaskConditionType.KillHero);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KillCastle", TaskConditionType.KillCastle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CollectResouce", TaskConditionType.CollectResouce);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AllianceOccpuyFort", TaskConditionType.AllianceOccpuyFort);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AllianceOccpuyMiracle", TaskConditionType.AllianceOccpuyMiracle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuildingLevelup", TaskConditionType.BuildingLevelup);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Login", TaskConditionType.Login);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RecruitRandomTroop", TaskConditionType.RecruitRandomTroop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CollectRandomResouce", TaskConditionType.CollectRandomResouce);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TavernTreat", TaskConditionType.TavernTreat);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KillRandomMonster", TaskConditionType.KillRandomMonster);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PickResource", TaskConditionType.PickResource);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CollectMapResouce", TaskConditionType.CollectMapResouce);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReceiveAllianceWelfare", TaskConditionType.ReceiveAllianceWelfare);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArenaChallenge", TaskConditionType.ArenaChallenge);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Campaign", TaskConditionType.Campaign);
            // count is registered like every other member, so scripts can read
            // TaskConditionType.count and __CastFrom accepts the string "count".
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "count", TaskConditionType.count);
			
			
			// __CastFrom must be added before EndClassRegister, alongside the constants, to appear
			// on the same class table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(TaskConditionType), L, translator);
        }

		
		/// <summary>
		/// Runs when a script calls TaskConditionType.__CastFrom, reading argument 1 and pushing
		/// one enum value or raising a Lua error. The attribute lets AOT builds expose this static
		/// method to native Lua as a callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the first argument's type decides the branch; any extra arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is narrowed to its low 8 bits, so 286 becomes 30. The result is
				// pushed even if no member holds that value.
				translator.PushTaskConditionType(L, (TaskConditionType)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				string enumStr = LuaAPI.lua_tostring(L, 1);
				// The names are compared one after another in declaration order, exactly and
				// case-sensitively. "Login" matches on the 19th comparison, and a string matching
				// nothing is checked against all 29 names before the error.
				if (enumStr == "StrongholdLevelup")
				{
					translator.PushTaskConditionType(L, TaskConditionType.StrongholdLevelup);
				}
				else if (enumStr == "TechnologyLevelup")
				{
					translator.PushTaskConditionType(L, TaskConditionType.TechnologyLevelup);
				}
				else if (enumStr == "JoinAlliance")
				{
					translator.PushTaskConditionType(L, TaskConditionType.JoinAlliance);
				}
				else if (enumStr == "DonateAlliance")
				{
					translator.PushTaskConditionType(L, TaskConditionType.DonateAlliance);
				}
				else if (enumStr == "RecruitTroop")
				{
					translator.PushTaskConditionType(L, TaskConditionType.RecruitTroop);
				}
				else if (enumStr == "RecruitHero")
				{
					translator.PushTaskConditionType(L, TaskConditionType.RecruitHero);
				}
				else if (enumStr == "HeroLevelup")
				{
					translator.PushTaskConditionType(L, TaskConditionType.HeroLevelup);
				}
				else if (enumStr == "HeroPhaseup")
				{
					translator.PushTaskConditionType(L, TaskConditionType.HeroPhaseup);
				}
				else if (enumStr == "HeroSkill_count_inc")
				{
					translator.PushTaskConditionType(L, TaskConditionType.HeroSkill_count_inc);
				}
				else if (enumStr == "SkillLevelup")
				{
					translator.PushTaskConditionType(L, TaskConditionType.SkillLevelup);
				}
				else if (enumStr == "OccupyMine")
				{
					translator.PushTaskConditionType(L, TaskConditionType.OccupyMine);
				}
				else if (enumStr == "KillMonster")
				{
					translator.PushTaskConditionType(L, TaskConditionType.KillMonster);
				}
				else if (enumStr == "KillHero")
				{
					translator.PushTaskConditionType(L, TaskConditionType.KillHero);
				}
				else if (enumStr == "KillCastle")
				{
					translator.PushTaskConditionType(L, TaskConditionType.KillCastle);
				}
				else if (enumStr == "CollectResouce")
				{
					translator.PushTaskConditionType(L, TaskConditionType.CollectResouce);
				}
				else if (enumStr == "AllianceOccpuyFort")
				{
					translator.PushTaskConditionType(L, TaskConditionType.AllianceOccpuyFort);
				}
				else if (enumStr == "AllianceOccpuyMiracle")
				{
					translator.PushTaskConditionType(L, TaskConditionType.AllianceOccpuyMiracle);
				}
				else if (enumStr == "BuildingLevelup")
				{
					translator.PushTaskConditionType(L, TaskConditionType.BuildingLevelup);
				}
				else if (enumStr == "Login")
				{
					translator.PushTaskConditionType(L, TaskConditionType.Login);
				}
				else if (enumStr == "RecruitRandomTroop")
				{
					translator.PushTaskConditionType(L, TaskConditionType.RecruitRandomTroop);
				}
				else if (enumStr == "CollectRandomResouce")
				{
					translator.PushTaskConditionType(L, TaskConditionType.CollectRandomResouce);
				}
				else if (enumStr == "TavernTreat")
				{
					translator.PushTaskConditionType(L, TaskConditionType.TavernTreat);
				}
				else if (enumStr == "KillRandomMonster")
				{
					translator.PushTaskConditionType(L, TaskConditionType.KillRandomMonster);
				}
				else if (enumStr == "PickResource")
				{
					translator.PushTaskConditionType(L, TaskConditionType.PickResource);
				}
				else if (enumStr == "CollectMapResouce")
				{
					translator.PushTaskConditionType(L, TaskConditionType.CollectMapResouce);
				}
				else if (enumStr == "ReceiveAllianceWelfare")
				{
					translator.PushTaskConditionType(L, TaskConditionType.ReceiveAllianceWelfare);
				}
				else if (enumStr == "ArenaChallenge")
				{
					translator.PushTaskConditionType(L, TaskConditionType.ArenaChallenge);
				}
				else if (enumStr == "Campaign")
				{
					translator.PushTaskConditionType(L, TaskConditionType.Campaign);
				}
				else if (enumStr == "count")
				{
					// As the last name in the chain, "count" is reached only after the other 28
					// comparisons fail.
					translator.PushTaskConditionType(L, TaskConditionType.count);
				}
				
				else
				{
					// A string outside the 29 names, such as "login", ends the call with a Lua
					// error instead of a result.
					return LuaAPI.luaL_error(L, "invalid string for TaskConditionType!");
				}
			}
			else 
			{
				// Non-number, non-string arguments are rejected, and the message includes the Lua
				// type that was received.
				return LuaAPI.luaL_error(L, "invalid lua type for TaskConditionType! Expect number or string, got + " + lua_type);
			}
			// Exactly one value, the pushed TaskConditionType, is returned to the Lua caller.
			return 1;
        }
	}
}
