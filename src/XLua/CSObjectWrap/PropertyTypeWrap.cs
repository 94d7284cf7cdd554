/*
 * Exposes the C# PropertyType enum to Lua. Using the translator bound to the given Lua state,
 * __Register declares a type with no instance members and a class table holding 23 named values
 * plus __CastFrom. __CastFrom accepts either a number, narrowed to ushort and cast, or a name
 * matched against the same list. It pushes one PropertyType through the translator and raises a
 * Lua error for other strings or types. LeadershipRequired maps to the Leadership value both in
 * the table and in __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap
{
    public class PropertyTypeWrap 	
	{
		/// <summary>
		/// Never assigned in this class, so BeginClassRegister receives null for the instance
		/// creator.
		/// </summary>
		private static XLua.LuaDLL.lua_CSFunction __CreateInstance; 		
		
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The instance side is empty: zero member counts here and nulls in EndObjectRegister.
			Utils.BeginObjectRegister(typeof(PropertyType), L, translator, 0, 0, 0, 0);


			Utils.EndObjectRegister(typeof(PropertyType), L, translator, null, null,
			    null, null, null);

		    // 24 is the 23 RegisterObject entries below plus __CastFrom; keep it equal to that
		    // total when the list changes.
		    Utils.BeginClassRegister(typeof(PropertyType), L, __CreateInstance, 24, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hp", PropertyType.Hp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mp", PropertyType.Mp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Number", PropertyType.Number);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Attack", PropertyType.Attack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Defense", PropertyType.Defense);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Critical", PropertyType.Critical);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalResistance", PropertyType.CriticalResistance);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Hit", PropertyType.Hit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Dodge", PropertyType.Dodge);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Leadership", PropertyType.Leadership);
			// Both Leadership and LeadershipRequired hold PropertyType.Leadership, so Lua code
			// cannot tell them apart by value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeadershipRequired", PropertyType.Leadership);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Speed", PropertyType.Speed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Movement", PropertyType.Movement);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HPAddition", PropertyType.HPAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AttackAddition", PropertyType.AttackAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DefenseAddition", PropertyType.DefenseAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalAddition", PropertyType.CriticalAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CriticalResistanceAddition", PropertyType.CriticalResistanceAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HitAddition", PropertyType.HitAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DodgeAddition", PropertyType.DodgeAddition);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CurrentHp", PropertyType.CurrentHp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CurrentMp", PropertyType.CurrentMp);
			// Name is stored as an enum value like the others; the field itself is a PropertyType,
			// not text.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Name", PropertyType.Name);
			
			
			// Stored alongside the values, so Lua reaches it through the same class table as the
			// named fields.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			Utils.EndClassRegister(typeof(PropertyType), L, translator);
		}
		
		
		
		
		/// <summary>
		/// Entry point for Lua conversions; it reads only stack slot 1 and returns the number of
		/// pushed results.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER)
		    {
		        // The ushort cast wraps out-of-range numbers before the enum cast: 65536 becomes 0
		        // and 65540 becomes 4. No check confirms that a name exists for the result.
		        translator.PushPropertyType(L, (PropertyType)(ushort)LuaAPI.xlua_tointeger(L, 1));
		    }
		    else if (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)
		    {
		        // Each string is tested in the same order as the class table; the first exact
		        // match wins, and every branch pushes one value.
		        if (LuaAPI.xlua_is_eq_str(L, 1, "Hp"))
		        {
		            translator.PushPropertyType(L, PropertyType.Hp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Mp"))
		        {
		            translator.PushPropertyType(L, PropertyType.Mp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Number"))
		        {
		            translator.PushPropertyType(L, PropertyType.Number);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Attack"))
		        {
		            translator.PushPropertyType(L, PropertyType.Attack);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Defense"))
		        {
		            translator.PushPropertyType(L, PropertyType.Defense);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Critical"))
		        {
		            translator.PushPropertyType(L, PropertyType.Critical);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalResistance"))
		        {
		            translator.PushPropertyType(L, PropertyType.CriticalResistance);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Hit"))
		        {
		            translator.PushPropertyType(L, PropertyType.Hit);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Dodge"))
		        {
		            translator.PushPropertyType(L, PropertyType.Dodge);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Leadership"))
		        {
		            translator.PushPropertyType(L, PropertyType.Leadership);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "LeadershipRequired"))
		        {
		            // LeadershipRequired is answered with Leadership, matching its class-table
		            // field.
		            translator.PushPropertyType(L, PropertyType.Leadership);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Speed"))
		        {
		            translator.PushPropertyType(L, PropertyType.Speed);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Movement"))
		        {
		            translator.PushPropertyType(L, PropertyType.Movement);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "HPAddition"))
		        {
		            translator.PushPropertyType(L, PropertyType.HPAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "AttackAddition"))
		        {
		            translator.PushPropertyType(L, PropertyType.AttackAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "DefenseAddition"))
		        {
		            translator.PushPropertyType(L, PropertyType.DefenseAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalAddition"))
		        {
		            translator.PushPropertyType(L, PropertyType.CriticalAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CriticalResistanceAddition"))
		        {
		            translator.PushPropertyType(L, PropertyType.CriticalResistanceAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "HitAddition"))
		        {
		            translator.PushPropertyType(L, PropertyType.HitAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "DodgeAddition"))
		        {
		            translator.PushPropertyType(L, PropertyType.DodgeAddition);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CurrentHp"))
		        {
		            translator.PushPropertyType(L, PropertyType.CurrentHp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "CurrentMp"))
		        {
		            translator.PushPropertyType(L, PropertyType.CurrentMp);
		        }
		        else if (LuaAPI.xlua_is_eq_str(L, 1, "Name"))
		        {
		            translator.PushPropertyType(L, PropertyType.Name);
		        }
		        else
		        {
		            // Strings that match no listed name end the call with a Lua error.
		            return LuaAPI.luaL_error(L, "invalid string for PropertyType!");
		        }
		    }
		    else
		    {
		         // Arguments that are neither a number nor a string, nil included, fail with a
		         // message naming the received LuaTypes value.
		         return LuaAPI.luaL_error(L, "invalid lua type for PropertyType! Expect number or string, got + " + LuaAPI.lua_type(L, 1));
		    }
			
            // Reached only after one branch has pushed a value; 1 tells Lua there is one result.
            return 1;
		}
		
		
	}
}
