/*
 * Exposes the C# AttributeType enum to Lua. __Register builds a class table whose fields are the
 * enum values under their names, and adds a __CastFrom function that turns a Lua number or string
 * back into an AttributeType. Registration takes the translator bound to the Lua state, declares
 * no instance members, then fills the class table, with each Begin call paired to its End call in
 * that order. __CastFrom reads its argument from stack slot 1, pushes one converted value through
 * the same translator, and raises a Lua error for anything else. Several names are registered with
 * a value already listed under another name.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class AttributeTypeWrap 	
	{
		/// <summary>
		/// Never assigned in this class, so BeginClassRegister receives null for the instance
		/// creator.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction __CreateInstance; 		
		
		/// <summary>
		/// Takes a live Lua state, and the translator found for L pushes every value stored in the
		/// class table, so the same state must be used throughout.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The zero counts here and the nulls in EndObjectRegister mean instances carry no
			// methods, getters or setters visible from Lua; only the class table below has
			// content.
			Utils.BeginObjectRegister(typeof(AttributeType), L, translator, 0, 0, 0, 0);


			Utils.EndObjectRegister(typeof(AttributeType), L, translator, null, null,
			    null, null, null);

		    // 35 counts the class-table entries added before EndClassRegister: 34 named values
		    // plus __CastFrom, so adding or removing a name means changing this number too.
		    Utils.BeginClassRegister(typeof(AttributeType), L, __CreateInstance, 35, 0, 0);
			// Each call stores the enum value under the given key in the class table, so Lua reads
			// AttributeType.Hp as a plain value field rather than calling anything.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hp", AttributeType.Hp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mp", AttributeType.Mp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Number", AttributeType.Number);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Attack", AttributeType.Attack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Defense", AttributeType.Defense);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Leadership", AttributeType.Leadership);
			// LeadershipRequired is registered with the Leadership value, so in Lua the two fields
			// compare equal.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeadershipRequired", AttributeType.Leadership);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Speed", AttributeType.Speed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Movement", AttributeType.Movement);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Critical", AttributeType.Critical);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalResistance", AttributeType.CriticalResistance);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hit", AttributeType.Hit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dodge", AttributeType.Dodge);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ProbabilityStart", AttributeType.ProbabilityStart);
			// HPAddition is registered with the ProbabilityStart value; Lua sees both names as one
			// value, and __CastFrom maps the string the same way.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HPAddition", AttributeType.ProbabilityStart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AttackAddition", AttributeType.AttackAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DefenseAddition", AttributeType.DefenseAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalAddition", AttributeType.CriticalAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalResistanceAddition", AttributeType.CriticalResistanceAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HitAddition", AttributeType.HitAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DodgeAddition", AttributeType.DodgeAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DamageAdditionUp", AttributeType.DamageAdditionUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DamageAdditionDown", AttributeType.DamageAdditionDown);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SkillDamageAdditionUp", AttributeType.SkillDamageAdditionUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SkillDamageAdditionDown", AttributeType.SkillDamageAdditionDown);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalDamageAdditionUp", AttributeType.CriticalDamageAdditionUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalDamageAdditionDown", AttributeType.CriticalDamageAdditionDown);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalRate", AttributeType.CriticalRate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalResistanceRate", AttributeType.CriticalResistanceRate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HitRate", AttributeType.HitRate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DodgeRate", AttributeType.DodgeRate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SleepRate", AttributeType.SleepRate);
			// "ProbabilityEnd" carries the SleepRate value, so from Lua both names yield the same
			// enum value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ProbabilityEnd", AttributeType.SleepRate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", AttributeType.Count);
			
			
			// __CastFrom lives in the same class table as the values, which is why it counts
			// toward the 35 declared above.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			// Pairs with BeginClassRegister and comes after the last RegisterObject and
			// RegisterFunc call.
			Utils.EndClassRegister(typeof(AttributeType), L, translator);
		}
		
		
		
		
		/// <summary>
		/// Called from Lua with its argument at stack index 1; it returns the number of values
		/// pushed, which is 1 on success. The attribute lets native Lua call this static method
		/// under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Numbers are narrowed to ushort before the enum cast, with no check that a name
		    // exists for the result: 65537 becomes 1, and a value that no name maps to still
		    // passes through as an AttributeType.
		    if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
		    {
		        translator.PushAttributeType(L, (AttributeType)(ushort)LuaAPI.xlua_tointeger(L, 1));
		    }
		    else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
		    {
		        // Strings are compared one name at a time in registration order and the first
		        // exact match is pushed, so each name yields the same value as the class-table
		        // field of that name.
		        if (LuaAPI.xlua_is_eq_str(L, 1, "Hp"))
		        {
		            translator.PushAttributeType(L, AttributeType.Hp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Mp"))
		        {
		            translator.PushAttributeType(L, AttributeType.Mp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Number"))
		        {
		            translator.PushAttributeType(L, AttributeType.Number);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Attack"))
		        {
		            translator.PushAttributeType(L, AttributeType.Attack);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Defense"))
		        {
		            translator.PushAttributeType(L, AttributeType.Defense);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Leadership"))
		        {
		            translator.PushAttributeType(L, AttributeType.Leadership);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "LeadershipRequired"))
		        {
		            // Same aliasing as in the class table: LeadershipRequired yields Leadership.
		            translator.PushAttributeType(L, AttributeType.Leadership);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Speed"))
		        {
		            translator.PushAttributeType(L, AttributeType.Speed);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Movement"))
		        {
		            translator.PushAttributeType(L, AttributeType.Movement);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Critical"))
		        {
		            translator.PushAttributeType(L, AttributeType.Critical);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalResistance"))
		        {
		            translator.PushAttributeType(L, AttributeType.CriticalResistance);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Hit"))
		        {
		            translator.PushAttributeType(L, AttributeType.Hit);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Dodge"))
		        {
		            translator.PushAttributeType(L, AttributeType.Dodge);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "ProbabilityStart"))
		        {
		            translator.PushAttributeType(L, AttributeType.ProbabilityStart);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "HPAddition"))
		        {
		            // HPAddition yields ProbabilityStart, matching its registered field.
		            translator.PushAttributeType(L, AttributeType.ProbabilityStart);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackAddition"))
		        {
		            translator.PushAttributeType(L, AttributeType.AttackAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "DefenseAddition"))
		        {
		            translator.PushAttributeType(L, AttributeType.DefenseAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalAddition"))
		        {
		            translator.PushAttributeType(L, AttributeType.CriticalAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalResistanceAddition"))
		        {
		            translator.PushAttributeType(L, AttributeType.CriticalResistanceAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "HitAddition"))
		        {
		            translator.PushAttributeType(L, AttributeType.HitAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "DodgeAddition"))
		        {
		            translator.PushAttributeType(L, AttributeType.DodgeAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "DamageAdditionUp"))
		        {
		            translator.PushAttributeType(L, AttributeType.DamageAdditionUp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "DamageAdditionDown"))
		        {
		            translator.PushAttributeType(L, AttributeType.DamageAdditionDown);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillDamageAdditionUp"))
		        {
		            translator.PushAttributeType(L, AttributeType.SkillDamageAdditionUp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "SkillDamageAdditionDown"))
		        {
		            translator.PushAttributeType(L, AttributeType.SkillDamageAdditionDown);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalDamageAdditionUp"))
		        {
		            translator.PushAttributeType(L, AttributeType.CriticalDamageAdditionUp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalDamageAdditionDown"))
		        {
		            translator.PushAttributeType(L, AttributeType.CriticalDamageAdditionDown);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalRate"))
		        {
		            translator.PushAttributeType(L, AttributeType.CriticalRate);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalResistanceRate"))
		        {
		            translator.PushAttributeType(L, AttributeType.CriticalResistanceRate);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "HitRate"))
		        {
		            translator.PushAttributeType(L, AttributeType.HitRate);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "DodgeRate"))
		        {
		            translator.PushAttributeType(L, AttributeType.DodgeRate);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "SleepRate"))
		        {
		            translator.PushAttributeType(L, AttributeType.SleepRate);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "ProbabilityEnd"))
		        {
		            // "ProbabilityEnd" yields SleepRate, as in the registration.
		            translator.PushAttributeType(L, AttributeType.SleepRate);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
		        {
		            translator.PushAttributeType(L, AttributeType.Count);
		        }
		        else
		        {
		            // A string naming no listed value raises a Lua error; luaL_error's result is
		            // returned, so the callback ends here without pushing anything.
		            return LuaAPI.luaL_error(L, "invalid string for AttributeType!");
		        }
		    }
		    else
		    {
		         // Any other Lua type, such as nil, a boolean or a table, fails here; the message
		         // appends the LuaTypes value of the argument.
		         return LuaAPI.luaL_error(L, "invalid lua type for AttributeType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
		    }
			
            // Every successful branch pushes exactly one value, so Lua receives one result.
            return 1;
		}
		
		
	}
}
