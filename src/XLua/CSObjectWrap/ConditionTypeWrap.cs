/*
 * Makes the ConditionType enum usable from Lua under xLua. __Register publishes 28 named values
 * and a __CastFrom function on the type's class table, and gives instances an empty metatable.
 * __CastFrom takes its first Lua argument, either an integer or one of the 28 names, and pushes
 * the matching enum value as its one result. Any other argument type, or an unknown name, raises a
 * Lua error. The list of names in __Register and the chain of string tests in __CastFrom are kept
 * separately, so a value added to one must also be added to the other.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using RealStatePtr = System.IntPtr;
    
    public class ConditionTypeWrap 
    {
	    private static LuaDLL.lua_CSFunction castFromFunction = null;
			
        public ConditionTypeWrap() 
        {
			
			
		}
        
        
		/// <summary>
		/// Called with the Lua state being set up. Every call below uses the translator found for
		/// that same state, so the registrations land in that state's tables.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All the counts are zero, so this pair produces a metatable with no instance methods,
            // fields or setters. Each value is reached only through the class table built next.
            Utils.BeginObjectRegister(typeof(ConditionType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(ConditionType), L, translator, null, null, null, null, null);

            // The 29 covers the 28 RegisterObject entries plus __CastFrom. Adding a ConditionType
            // member means raising it by one and adding both a line here and a string branch
            // below.
            Utils.BeginClassRegister(typeof(ConditionType), L, null, 29, 0, 0);
            // The string is the key Lua uses and the second argument is the value stored under it.
            // The compiler does not tie the two together, so a mismatched pair would go unnoticed.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Base", ConditionType.Base);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UiIsShow", ConditionType.UiIsShow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroLevel", ConditionType.HeroLevel);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MissionProgress", ConditionType.MissionProgress);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SkillIsEquip", ConditionType.SkillIsEquip);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuildingLevel", ConditionType.BuildingLevel);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuildingState", ConditionType.BuildingState);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TroopNum", ConditionType.TroopNum);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CityWallHp", ConditionType.CityWallHp);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CanUseToken", ConditionType.CanUseToken);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CanUseHospital", ConditionType.CanUseHospital);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroTroopNum", ConditionType.HeroTroopNum);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroPos", ConditionType.HeroPos);
            // The entries are independent, so their order only decides the order in which they are
            // inserted. Lua lookups by name do not depend on it.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroTurn", ConditionType.HeroTurn);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SkillLevel", ConditionType.SkillLevel);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BattleStart", ConditionType.BattleStart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ElementLoad", ConditionType.ElementLoad);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroSelected", ConditionType.HeroSelected);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TaskReward", ConditionType.TaskReward);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MonthCard", ConditionType.MonthCard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SevenDay", ConditionType.SevenDay);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HospitalNum", ConditionType.HospitalNum);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Equip", ConditionType.Equip);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UiIsHide", ConditionType.UiIsHide);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhaseTaskRewardIsCollected", ConditionType.PhaseTaskRewardIsCollected);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhaseTaskNoChapterReward", ConditionType.PhaseTaskNoChapterReward);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HasPhaseTaskReward", ConditionType.HasPhaseTaskReward);
            // Last of the 28 values; the next entry brings the total to the 29 declared above.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HasPhaseChapterReward", ConditionType.HasPhaseChapterReward);
			
            // This makes the converter callable from Lua as a field of the class table, next to
            // the values.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            // Closes the registration opened by BeginClassRegister. No entries may be added to
            // this class table after this call.
            Utils.EndClassRegister(typeof(ConditionType), L, translator);
        }

		/// <summary>
		/// The attribute marks the method as a native Lua callback, so it can be passed to the Lua
		/// C library when the code is compiled ahead of time.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined, and any further arguments are ignored. If there is no
            // argument at all, the result is not a number or a string, so the call ends in the
            // error at the bottom.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);

            // Lua reports integers and floats alike as numbers, so a float such as 2.5 also takes
            // this branch.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer goes through a byte before the enum cast, so only the low 8 bits
                // survive: 300 becomes 44. The result is pushed whether or not it matches a
                // declared member.
                translator.PushConditionType(L, (ConditionType)(byte)(long)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                 // The names are tried from top to bottom and the first match wins. Because the
                 // names are all different, the order changes only how many comparisons a lookup
                 // costs.
                 if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Base"))
                {
                    translator.PushConditionType(L, ConditionType.Base);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UiIsShow"))
                {
                    translator.PushConditionType(L, ConditionType.UiIsShow);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroLevel"))
                {
                    translator.PushConditionType(L, ConditionType.HeroLevel);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MissionProgress"))
                {
                    translator.PushConditionType(L, ConditionType.MissionProgress);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SkillIsEquip"))
                {
                    translator.PushConditionType(L, ConditionType.SkillIsEquip);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BuildingLevel"))
                {
                    translator.PushConditionType(L, ConditionType.BuildingLevel);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BuildingState"))
                {
                    // Reaching this test means six earlier comparisons have already failed.
                    translator.PushConditionType(L, ConditionType.BuildingState);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TroopNum"))
                {
                    translator.PushConditionType(L, ConditionType.TroopNum);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CityWallHp"))
                {
                    translator.PushConditionType(L, ConditionType.CityWallHp);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CanUseToken"))
                {
                    translator.PushConditionType(L, ConditionType.CanUseToken);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "CanUseHospital"))
                {
                    translator.PushConditionType(L, ConditionType.CanUseHospital);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroTroopNum"))
                {
                    translator.PushConditionType(L, ConditionType.HeroTroopNum);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroPos"))
                {
                    translator.PushConditionType(L, ConditionType.HeroPos);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroTurn"))
                {
                    translator.PushConditionType(L, ConditionType.HeroTurn);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SkillLevel"))
                {
                    // By this point 14 names have been ruled out. The string path costs grow
                    // linearly with a value's position in this chain.
                    translator.PushConditionType(L, ConditionType.SkillLevel);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BattleStart"))
                {
                    translator.PushConditionType(L, ConditionType.BattleStart);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "ElementLoad"))
                {
                    translator.PushConditionType(L, ConditionType.ElementLoad);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeroSelected"))
                {
                    translator.PushConditionType(L, ConditionType.HeroSelected);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "TaskReward"))
                {
                    translator.PushConditionType(L, ConditionType.TaskReward);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "MonthCard"))
                {
                    translator.PushConditionType(L, ConditionType.MonthCard);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "SevenDay"))
                {
                    translator.PushConditionType(L, ConditionType.SevenDay);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HospitalNum"))
                {
                    translator.PushConditionType(L, ConditionType.HospitalNum);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Equip"))
                {
                    translator.PushConditionType(L, ConditionType.Equip);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "UiIsHide"))
                {
                    // A call with "UiIsHide" makes 24 comparisons before this one succeeds.
                    translator.PushConditionType(L, ConditionType.UiIsHide);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PhaseTaskRewardIsCollected"))
                {
                    translator.PushConditionType(L, ConditionType.PhaseTaskRewardIsCollected);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "PhaseTaskNoChapterReward"))
                {
                    translator.PushConditionType(L, ConditionType.PhaseTaskNoChapterReward);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HasPhaseTaskReward"))
                {
                    translator.PushConditionType(L, ConditionType.HasPhaseTaskReward);
                }
                 else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "HasPhaseChapterReward"))
                {
                    // The last name, "HasPhaseChapterReward", needs all 28 comparisons, the worst
                    // case for any valid string.
                    translator.PushConditionType(L, ConditionType.HasPhaseChapterReward);
                }
                 else
                {
                    // A numeric string such as "3" is not converted, so it fails here just like an
                    // unknown name.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for ConditionType!");
                }
            }
            else
            {
				// Tables, booleans, nil and userdata all land here, including a ConditionType
				// value that has already been converted once.
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for ConditionType! Expect number or string, got + " + lua_type);
            }
            
            // Exactly one value, the one pushed by the branch that ran, is returned to Lua.
            return 1;
        }
    }

}
