/*
 * Exposes five battle enums to Lua through xLua, one wrapper class per enum, with no state shared
 * between the classes. Each __Register fills the Lua class table for its enum with the named
 * values as constants plus a __CastFrom converter. The object pass comes first, then the class
 * entries are added between BeginClassRegister and EndClassRegister. __CastFrom turns a Lua number
 * or string into the enum value. It pushes that value through the ObjectTranslator found for the
 * calling Lua state, and raises a Lua error for anything else.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua.LuaDLL;


    /// <summary>
    /// Binds FxType to Lua with its four named values and a __CastFrom converter.
    /// </summary>
    public class FxTypeWrap {
    
        public FxTypeWrap() {
        }
    
        /// <summary>
        /// Builds the Lua-side table for FxType on state L. The object pass gets zero counts and
        /// null handlers, so the instance side adds no members of its own. The class pass then
        /// stores each constant under its C# name and adds __CastFrom.
        /// </summary>
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(FxType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(FxType), L, translator, null, null, null, null, null);
            // The 5 equals the entries added below: four constants plus __CastFrom.
            Utils.BeginClassRegister(typeof(FxType), L, null, 5, 0, 0);
            // Each constant is stored under its C# name, so Lua code can write FxType.Particle
            // instead of a raw number.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Particle", FxType.Particle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Damage", FxType.Damage);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tail", FxType.Tail);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", FxType.Count);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(FxType), L, translator);
        }
    
        /// <summary>
        /// The attribute lets native Lua call this static method under ahead-of-time builds such as
        /// IL2CPP, where native code cannot otherwise call back into a managed method.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            // C# allows an enum cast from any integer, so a number is accepted whether or not a
            // named member has that value. The method returns 1 because exactly one value is left
            // pushed.
            if ((type == LuaTypes.LUA_TNUMBER)) {
                translator.PushFxType(L, ((FxType)(LuaDLL.Lua.xlua_tointeger(L, 1))));
                return 1;
            }
            // The string is compared against each member name in turn. The first match is pushed,
            // and a string that matches no name reaches the error below.
            if ((type == LuaTypes.LUA_TSTRING)) {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Particle")) {
                    translator.PushFxType(L, FxType.Particle);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Damage")) {
                    translator.PushFxType(L, FxType.Damage);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Tail")) {
                    translator.PushFxType(L, FxType.Tail);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Count")) {
                    translator.PushFxType(L, FxType.Count);
                    return 1;
                }
                // luaL_error raises a Lua error and does not come back to this code; returning its
                // result is the usual Lua C API form.
                return LuaDLL.Lua.luaL_error(L, "invalid string for FxType!");
            }
            // Any other Lua type, such as nil, a boolean or a table, ends here with the type added
            // to the message.
            return LuaDLL.Lua.luaL_error(L, ("invalid lua type for FxType! Expect number or string, got + " + type));
        }
    }


    /// <summary>
    /// Binds AttackType to Lua with five named values and __CastFrom, using the same layout as
    /// FxTypeWrap.
    /// </summary>
    public class AttackTypeWrap {
    
        public AttackTypeWrap() {
        }
    
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(AttackType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(AttackType), L, translator, null, null, null, null, null);
            // The 6 equals the five constants registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(AttackType), L, null, 6, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Near", AttackType.Near);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Remote", AttackType.Remote);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Front", AttackType.Front);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Though", AttackType.Though);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", AttackType.Count);
            // __CastFrom sits in the same table as the constants, so Lua calls it as
            // AttackType.__CastFrom(value).
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(AttackType), L, translator);
        }
    
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            // A number becomes an AttackType by a direct cast, with no lookup against the names.
            if ((type == LuaTypes.LUA_TNUMBER)) {
                translator.PushAttackType(L, ((AttackType)(LuaDLL.Lua.xlua_tointeger(L, 1))));
                return 1;
            }
            // Names are checked in the order they were registered; a string that matches none of
            // them raises the error below.
            if ((type == LuaTypes.LUA_TSTRING)) {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Near")) {
                    translator.PushAttackType(L, AttackType.Near);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Remote")) {
                    translator.PushAttackType(L, AttackType.Remote);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Front")) {
                    translator.PushAttackType(L, AttackType.Front);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Though")) {
                    translator.PushAttackType(L, AttackType.Though);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Count")) {
                    translator.PushAttackType(L, AttackType.Count);
                    return 1;
                }
                return LuaDLL.Lua.luaL_error(L, "invalid string for AttackType!");
            }
            // Reached for every Lua type other than number and string.
            return LuaDLL.Lua.luaL_error(L, ("invalid lua type for AttackType! Expect number or string, got + " + type));
        }
    }


    /// <summary>
    /// Binds MoveType to Lua with three named values and __CastFrom.
    /// </summary>
    public class MoveTypeWrap {
    
        public MoveTypeWrap() {
        }
    
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MoveType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(MoveType), L, translator, null, null, null, null, null);
            // The 4 equals the three constants registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(MoveType), L, null, 4, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Walk", MoveType.Walk);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Fly", MoveType.Fly);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Count", MoveType.Count);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(MoveType), L, translator);
        }
    
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if ((type == LuaTypes.LUA_TNUMBER)) {
                // The integer from argument 1 is cast to MoveType and pushed as the single result.
                translator.PushMoveType(L, ((MoveType)(LuaDLL.Lua.xlua_tointeger(L, 1))));
                return 1;
            }
            if ((type == LuaTypes.LUA_TSTRING)) {
                // Each branch pushes one fixed member and returns at once, so later checks run
                // only when earlier names fail to match.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Walk")) {
                    translator.PushMoveType(L, MoveType.Walk);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Fly")) {
                    translator.PushMoveType(L, MoveType.Fly);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Count")) {
                    translator.PushMoveType(L, MoveType.Count);
                    return 1;
                }
                // A string that is not Walk, Fly or Count stops here with a Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid string for MoveType!");
            }
            return LuaDLL.Lua.luaL_error(L, ("invalid lua type for MoveType! Expect number or string, got + " + type));
        }
    }


    /// <summary>
    /// Binds AffectType to Lua with four named values and __CastFrom.
    /// </summary>
    public class AffectTypeWrap {
    
        public AffectTypeWrap() {
        }
    
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(AffectType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(AffectType), L, translator, null, null, null, null, null);
            // The 5 equals the four constants registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(AffectType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", AffectType.None);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Buff", AffectType.Buff);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DeBuff", AffectType.DeBuff);
            // The key is "count" in lowercase, spelled the same as the member AffectType.count.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "count", AffectType.count);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(AffectType), L, translator);
        }
    
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if ((type == LuaTypes.LUA_TNUMBER)) {
                // A number is cast to AffectType without checking it against the named members.
                translator.PushAffectType(L, ((AffectType)(LuaDLL.Lua.xlua_tointeger(L, 1))));
                return 1;
            }
            if ((type == LuaTypes.LUA_TSTRING)) {
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "None")) {
                    translator.PushAffectType(L, AffectType.None);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Buff")) {
                    translator.PushAffectType(L, AffectType.Buff);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "DeBuff")) {
                    translator.PushAffectType(L, AffectType.DeBuff);
                    return 1;
                }
                // The lookup string is "count" in lowercase, matching the name registered above.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "count")) {
                    translator.PushAffectType(L, AffectType.count);
                    return 1;
                }
                return LuaDLL.Lua.luaL_error(L, "invalid string for AffectType!");
            }
            // Any Lua type other than number or string raises this error.
            return LuaDLL.Lua.luaL_error(L, ("invalid lua type for AffectType! Expect number or string, got + " + type));
        }
    }


    /// <summary>
    /// Binds BuffCastRateType to Lua with four named values and __CastFrom.
    /// </summary>
    public class BuffCastRateTypeWrap {
    
        public BuffCastRateTypeWrap() {
        }
    
        public static void __Register(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BuffCastRateType), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BuffCastRateType), L, translator, null, null, null, null, null);
            // The 5 equals the four constants registered below plus __CastFrom.
            Utils.BeginClassRegister(typeof(BuffCastRateType), L, null, 5, 0, 0);
            // "Posion" is used as the key exactly as the member is spelled, so Lua code must use
            // that spelling too.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Posion", BuffCastRateType.Posion);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FireInjured", BuffCastRateType.FireInjured);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Sleep", BuffCastRateType.Sleep);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "count", BuffCastRateType.count);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BuffCastRateType), L, translator);
        }
    
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes type = LuaDLL.Lua.lua_type(L, 1);
            if ((type == LuaTypes.LUA_TNUMBER)) {
                // A number is cast straight to BuffCastRateType and pushed as the single result.
                translator.PushBuffCastRateType(L, ((BuffCastRateType)(LuaDLL.Lua.xlua_tointeger(L, 1))));
                return 1;
            }
            if ((type == LuaTypes.LUA_TSTRING)) {
                // Each string test pushes one fixed member and returns, so only the first matching
                // name counts.
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Posion")) {
                    translator.PushBuffCastRateType(L, BuffCastRateType.Posion);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "FireInjured")) {
                    translator.PushBuffCastRateType(L, BuffCastRateType.FireInjured);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "Sleep")) {
                    translator.PushBuffCastRateType(L, BuffCastRateType.Sleep);
                    return 1;
                }
                if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "count")) {
                    translator.PushBuffCastRateType(L, BuffCastRateType.count);
                    return 1;
                }
                // A string that matches none of the four names stops here with a Lua error.
                return LuaDLL.Lua.luaL_error(L, "invalid string for BuffCastRateType!");
            }
            // Any other Lua type ends here, with that type added to the error text.
            return LuaDLL.Lua.luaL_error(L, ("invalid lua type for BuffCastRateType! Expect number or string, got + " + type));
        }
    }
}
