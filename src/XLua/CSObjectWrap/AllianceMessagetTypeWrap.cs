/*
 * Exposes the AllianceMessagetType enum to Lua through xLua. __Register builds the type's class
 * table: it declares no instance members, stores each of the 18 enum values as a field under its
 * own name, and adds a __CastFrom function. __CastFrom turns a Lua number or a member-name string
 * back into an enum value pushed onto the Lua stack. Both methods look up the ObjectTranslator
 * tied to the Lua state they receive, so every pushed value goes through that state's translator.
 * Registration must run before Lua code can read these fields or call __CastFrom.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class AllianceMessagetTypeWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
        
        /// <summary>
        /// Empty constructor; every member used here is static.
        /// </summary>
        public AllianceMessagetTypeWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
			// The translator is looked up per call, keyed by the Lua state pointer, rather than
			// kept in a field, so each Lua state works with its own translator.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All zero counts: values of this type get no instance methods, getters or setters on
            // the Lua side.
            Utils.BeginObjectRegister(typeof(AllianceMessagetType), L, translator, 0, 0, 0, 0);
			// Null handlers close the object registration with no custom member lookup or
			// assignment code for enum values.
			Utils.EndObjectRegister(typeof(AllianceMessagetType), L, translator, null, null, null, null, null);
            // 19 is the class-field count: the 18 enum values registered below plus __CastFrom.
            // Keep it in step when members are added or removed. The null creator means Lua gets
            // no constructor for this type.
            Utils.BeginClassRegister(typeof(AllianceMessagetType), L, null, 19, 0, 0);
			// Each RegisterObject stores the enum value, pushed through the translator, as a field
			// of the class table, so Lua reads it as AllianceMessagetType.joinIn. The field name
			// is the same text __CastFrom matches.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "joinIn", AllianceMessagetType.joinIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "quit", AllianceMessagetType.quit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "kick", AllianceMessagetType.kick);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "promotion", AllianceMessagetType.promotion);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "joinSuccess", AllianceMessagetType.joinSuccess);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "techupgrade", AllianceMessagetType.techupgrade);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "attackCastleWin", AllianceMessagetType.attackCastleWin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "attackCastleFail", AllianceMessagetType.attackCastleFail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "getFort", AllianceMessagetType.getFort);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "lostFort", AllianceMessagetType.lostFort);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "getMiracle", AllianceMessagetType.getMiracle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "lostMiracle", AllianceMessagetType.lostMiracle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "demiseBegin", AllianceMessagetType.demiseBegin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "demiseCancel", AllianceMessagetType.demiseCancel);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "demiseEnd", AllianceMessagetType.demiseEnd);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "grabBegin", AllianceMessagetType.grabBegin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "grabCancel", AllianceMessagetType.grabCancel);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "grabEnd", AllianceMessagetType.grabEnd);
			
			
            // __CastFrom lives on the class table, so Lua calls it as
            // AllianceMessagetType.__CastFrom(x), with x at stack index 1.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Finishes the class table begun by BeginClassRegister; the two calls must bracket
            // every field and function added to it.
            Utils.EndClassRegister(typeof(AllianceMessagetType), L, translator);
        }
        
        
        
        /// <summary>
        /// The attribute lets AOT builds such as IL2CPP hand this static method to native Lua as a
        /// C function pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only the first argument is inspected, and any extra arguments are ignored. Its Lua
			// type picks one of three branches: number, string, or error.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The integer is cut to its low 8 bits before the enum cast, with no check that it
				// names a member. In the default unchecked context 3 stays 3, 258 becomes 2 and -1
				// becomes 255.
				translator.PushAllianceMessagetType(L, (AllianceMessagetType)(byte)LuaAPI.xlua_tointeger(L, 1));
			}
			else if (lua_type == LuaTypes.LUA_TSTRING)
			{
                // Names are compared exactly, in declaration order, and the first match is pushed.
                // A numeric string such as "3" takes this branch, matches no name and raises the
                // invalid-string error; so does "JoinIn".
                if (LuaAPI.xlua_is_eq_str(L, 1, "joinIn"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.joinIn);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "quit"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.quit);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "kick"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.kick);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "promotion"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.promotion);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "joinSuccess"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.joinSuccess);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "techupgrade"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.techupgrade);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "attackCastleWin"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.attackCastleWin);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "attackCastleFail"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.attackCastleFail);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "getFort"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.getFort);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "lostFort"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.lostFort);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "getMiracle"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.getMiracle);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "lostMiracle"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.lostMiracle);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "demiseBegin"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.demiseBegin);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "demiseCancel"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.demiseCancel);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "demiseEnd"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.demiseEnd);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "grabBegin"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.grabBegin);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "grabCancel"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.grabCancel);
                else if (LuaAPI.xlua_is_eq_str(L, 1, "grabEnd"))
                    translator.PushAllianceMessagetType(L, AllianceMessagetType.grabEnd);
                else 
                    return LuaAPI.luaL_error(L, "invalid string for AllianceMessagetType!");
			}
            else 
                return LuaAPI.luaL_error(L, "invalid lua type for AllianceMessagetType! Expect number or string, got + " + lua_type);
            
            // This line is reached only after exactly one value was pushed, so Lua receives that
            // single result. Both error branches raise a Lua error through luaL_error instead of
            // returning normally.
            return 1;
        }
        
		
		
		
    }
}
