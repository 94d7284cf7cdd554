/*
 * Exposes the C# enum TechnologySubType to Lua. __Register writes thirty-eight named values and a
 * __CastFrom function into one class table, and __CastFrom converts a Lua number or a member-name
 * string back into a TechnologySubType. A number is cast as is, while a string is compared against
 * each name in turn and raises a Lua error when none match. Both methods look up the translator
 * bound to the Lua state, so a state must be registered before scripts call __CastFrom. The
 * registered keys and the string branches are two separate lists that must be kept equal by hand.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class TechnologySubTypeWrap
    {
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero and all handlers null below, so TechnologySubType values in Lua
            // get no instance methods, getters or setters.
            Utils.BeginObjectRegister(typeof(TechnologySubType), L, translator, 0, 0, 0, 0, -1);
            
            
            
            Utils.EndObjectRegister(typeof(TechnologySubType), L, translator, null, null,
                null, null, null);

            // The 39 equals the thirty-eight RegisterObject calls plus __CastFrom. Adding a member
            // therefore takes three edits: raise this count, add a RegisterObject line, and add a
            // matching string branch in __CastFrom.
            Utils.BeginClassRegister(typeof(TechnologySubType), L, null, 39, 0, 0);
            
            // Each key string is the C# member name exactly, so a script reads the value as the
            // class table field with that name. Every call uses the same -4 slot, so all values
            // land in one table.
            Utils.RegisterObject(L, translator, -4, "Siege_AttackPercent", TechnologySubType.Siege_AttackPercent);
            Utils.RegisterObject(L, translator, -4, "Siege_DefencePercent", TechnologySubType.Siege_DefencePercent);
            Utils.RegisterObject(L, translator, -4, "Siege_RobPercent", TechnologySubType.Siege_RobPercent);
            Utils.RegisterObject(L, translator, -4, "Defender_AttackPercent", TechnologySubType.Defender_AttackPercent);
            Utils.RegisterObject(L, translator, -4, "Defender_DefencePercent", TechnologySubType.Defender_DefencePercent);
            Utils.RegisterObject(L, translator, -4, "Defender_RobPercent", TechnologySubType.Defender_RobPercent);
            // The keys that follow keep their member spellings unchanged, so scripts must use the
            // same names, case included.
            Utils.RegisterObject(L, translator, -4, "Hero_Heal", TechnologySubType.Hero_Heal);
            Utils.RegisterObject(L, translator, -4, "Troop_Heal", TechnologySubType.Troop_Heal);
            Utils.RegisterObject(L, translator, -4, "Hospital_CapacityIncrease", TechnologySubType.Hospital_CapacityIncrease);
            Utils.RegisterObject(L, translator, -4, "Hero_GoOut", TechnologySubType.Hero_GoOut);
            Utils.RegisterObject(L, translator, -4, "Mine_Occupy", TechnologySubType.Mine_Occupy);
            // The six Collect_ keys and the six Store_ keys that follow repeat the same resource
            // suffixes; each one is a distinct member and must be listed separately both here and
            // in __CastFrom.
            Utils.RegisterObject(L, translator, -4, "Collect_Wood", TechnologySubType.Collect_Wood);
            Utils.RegisterObject(L, translator, -4, "Collect_Stone", TechnologySubType.Collect_Stone);
            Utils.RegisterObject(L, translator, -4, "Collect_Iron", TechnologySubType.Collect_Iron);
            Utils.RegisterObject(L, translator, -4, "Collect_Crystal", TechnologySubType.Collect_Crystal);
            Utils.RegisterObject(L, translator, -4, "Collect_Mithril", TechnologySubType.Collect_Mithril);
            Utils.RegisterObject(L, translator, -4, "Collect_Gold", TechnologySubType.Collect_Gold);
            Utils.RegisterObject(L, translator, -4, "Store_Wood", TechnologySubType.Store_Wood);
            Utils.RegisterObject(L, translator, -4, "Store_Stone", TechnologySubType.Store_Stone);
            Utils.RegisterObject(L, translator, -4, "Store_Iron", TechnologySubType.Store_Iron);
            Utils.RegisterObject(L, translator, -4, "Store_Crystal", TechnologySubType.Store_Crystal);
            Utils.RegisterObject(L, translator, -4, "Store_Mithril", TechnologySubType.Store_Mithril);
            Utils.RegisterObject(L, translator, -4, "Store_Gold", TechnologySubType.Store_Gold);
            // The Lua key is Inventory_Portect, spelled as the member, and __CastFrom checks that
            // same string, so a script must write it this way.
            Utils.RegisterObject(L, translator, -4, "Inventory_Portect", TechnologySubType.Inventory_Portect);
            Utils.RegisterObject(L, translator, -4, "CityWall_Reinforce", TechnologySubType.CityWall_Reinforce);
            // The five _Recovery keys here and the five _StoreUp keys after them share prefixes,
            // but each is a full, separate name; no prefix matching takes place.
            Utils.RegisterObject(L, translator, -4, "DragonBarracks_Recovery", TechnologySubType.DragonBarracks_Recovery);
            Utils.RegisterObject(L, translator, -4, "HumanBarracks_Recovery", TechnologySubType.HumanBarracks_Recovery);
            Utils.RegisterObject(L, translator, -4, "NecropolisBarracks_Recovery", TechnologySubType.NecropolisBarracks_Recovery);
            Utils.RegisterObject(L, translator, -4, "LegendBarracks_Recovery", TechnologySubType.LegendBarracks_Recovery);
            Utils.RegisterObject(L, translator, -4, "DevilBarracks_Recovery", TechnologySubType.DevilBarracks_Recovery);
            Utils.RegisterObject(L, translator, -4, "DragonBarracks_StoreUp", TechnologySubType.DragonBarracks_StoreUp);
            Utils.RegisterObject(L, translator, -4, "HumanBarracks_StoreUp", TechnologySubType.HumanBarracks_StoreUp);
            Utils.RegisterObject(L, translator, -4, "NecropolisBarracks_StoreUp", TechnologySubType.NecropolisBarracks_StoreUp);
            Utils.RegisterObject(L, translator, -4, "LegendBarracks_StoreUp", TechnologySubType.LegendBarracks_StoreUp);
            Utils.RegisterObject(L, translator, -4, "DevilBarracks_StoreUp", TechnologySubType.DevilBarracks_StoreUp);
            Utils.RegisterObject(L, translator, -4, "Technology_Develop", TechnologySubType.Technology_Develop);
            // WarHall_StroeUp is registered under its member spelling, and the string branch below
            // uses that spelling too, so both must change together if the member is renamed.
            Utils.RegisterObject(L, translator, -4, "WarHall_StroeUp", TechnologySubType.WarHall_StroeUp);
            // Count is registered like any other member, so scripts can read it and convert the
            // string "Count" back to it.
            Utils.RegisterObject(L, translator, -4, "Count", TechnologySubType.Count);
            
			
			
			// Uses the same -4 slot as the values, so __CastFrom becomes a field of the class
			// table next to them.
			Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            
			
            
            Utils.EndClassRegister(typeof(TechnologySubType), L, translator);
        }
        
		/// <summary>
		/// Marks the method so it can be handed to Lua as a native callback on AOT platforms, where
		/// a plain delegate to a managed method is not enough.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// The translator tied to this Lua state performs the push; it belongs to L, not to any
			// one TechnologySubType value.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is read; any extra arguments are ignored, and a missing argument
			// falls through to the type error below.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
				// The integer is cast without a range check, so Lua 100 yields
				// (TechnologySubType)100 even though no member may have that value.
				translator.PushTechnologySubType(L, (TechnologySubType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if ((lua_type == LuaTypes.LUA_TSTRING))
            {
			    // The strings are tested one after another in declaration order, so converting
			    // "Count" runs through all thirty-seven earlier comparisons first. The first equal
			    // name decides the value pushed.
			    if(LuaAPI.xlua_is_eq_str(L, 1, "Siege_AttackPercent"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Siege_AttackPercent);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Siege_DefencePercent"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Siege_DefencePercent);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Siege_RobPercent"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Siege_RobPercent);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Defender_AttackPercent"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Defender_AttackPercent);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Defender_DefencePercent"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Defender_DefencePercent);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Defender_RobPercent"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Defender_RobPercent);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Hero_Heal"))
                {
                    // Each branch pushes exactly one value and then falls through to the shared
                    // return 1 at the end.
                    translator.PushTechnologySubType(L, TechnologySubType.Hero_Heal);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Troop_Heal"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Troop_Heal);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Hospital_CapacityIncrease"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Hospital_CapacityIncrease);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Hero_GoOut"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Hero_GoOut);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Mine_Occupy"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Mine_Occupy);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Collect_Wood"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Collect_Wood);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Collect_Stone"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Collect_Stone);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Collect_Iron"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Collect_Iron);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Collect_Crystal"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Collect_Crystal);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Collect_Mithril"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Collect_Mithril);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Collect_Gold"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Collect_Gold);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Store_Wood"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Store_Wood);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Store_Stone"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Store_Stone);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Store_Iron"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Store_Iron);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Store_Crystal"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Store_Crystal);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Store_Mithril"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Store_Mithril);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Store_Gold"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Store_Gold);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Inventory_Portect"))
                {
                    // This string has to match the Inventory_Portect key registered above; a
                    // spelling change in only one place would leave that name registered but not
                    // convertible, or the reverse.
                    translator.PushTechnologySubType(L, TechnologySubType.Inventory_Portect);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "CityWall_Reinforce"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.CityWall_Reinforce);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DragonBarracks_Recovery"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.DragonBarracks_Recovery);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "HumanBarracks_Recovery"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.HumanBarracks_Recovery);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "NecropolisBarracks_Recovery"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.NecropolisBarracks_Recovery);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LegendBarracks_Recovery"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.LegendBarracks_Recovery);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DevilBarracks_Recovery"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.DevilBarracks_Recovery);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DragonBarracks_StoreUp"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.DragonBarracks_StoreUp);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "HumanBarracks_StoreUp"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.HumanBarracks_StoreUp);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "NecropolisBarracks_StoreUp"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.NecropolisBarracks_StoreUp);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "LegendBarracks_StoreUp"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.LegendBarracks_StoreUp);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "DevilBarracks_StoreUp"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.DevilBarracks_StoreUp);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Technology_Develop"))
                {
                    translator.PushTechnologySubType(L, TechnologySubType.Technology_Develop);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "WarHall_StroeUp"))
                {
                    // Checks the same WarHall_StroeUp spelling that the registration uses.
                    translator.PushTechnologySubType(L, TechnologySubType.WarHall_StroeUp);
                }
				else if(LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                {
                    // Count is accepted as a string like any named member and converts to
                    // TechnologySubType.Count.
                    translator.PushTechnologySubType(L, TechnologySubType.Count);
                }
				else
                {
                    // Reached by any string that matches none of the thirty-eight names;
                    // luaL_error raises a Lua error and does not return, so the return only
                    // satisfies the int signature.
                    return LuaAPI.luaL_error(L, "invalid string for TechnologySubType!");
                }
            }
            else
            {
                // Covers every Lua type other than number and string, such as nil, boolean or
                // table, and puts the Lua type into the error text.
                return LuaAPI.luaL_error(L, "invalid lua type for TechnologySubType! Expect number or string, got + " + lua_type);
            }

            // Tells Lua the call produced one result: the TechnologySubType left by whichever
            // branch matched.
            return 1;
        }
	}
}
