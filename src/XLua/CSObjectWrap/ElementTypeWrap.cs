/*
 * Exposes the ElementType enum to Lua scripts as a class table of named constants plus a
 * __CastFrom converter. __Register runs for one Lua state. It leaves the instance side empty and
 * fills the class side between BeginClassRegister and EndClassRegister. __CastFrom is the
 * native-callable function Lua invokes to turn a number or a member name into an ElementType, and
 * it raises a Lua error for anything else. Both methods look up the ObjectTranslator for the state
 * they are given instead of storing one, so the same static wrapper serves every state.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class ElementTypeWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public ElementTypeWrap() {}

        /// <summary>
        /// The negative indexes below are positions relative to the Lua stack top, so the Begin/End
        /// pairs must run in this order with nothing else pushed in between.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts here and the null arguments to EndObjectRegister leave the instance side
            // with no methods, getters or setters.
            Utils.BeginObjectRegister(typeof(ElementType), L, translator, 0, 0, 0, 0);
            

            Utils.EndObjectRegister(typeof(ElementType), L, translator, null, null,
                null, null, null);

            // The 21 matches the entries added below: 20 enum names plus __CastFrom.
            Utils.BeginClassRegister(typeof(ElementType), L, null, 21, 0, 0);
            // Each Lua key is the member name exactly as written, and it maps to that enum value
            // through the translator.
            Utils.RegisterObject(L, translator, -4, "Base", ElementType.Base);
            Utils.RegisterObject(L, translator, -4, "Castle", ElementType.Castle);
            Utils.RegisterObject(L, translator, -4, "Hero", ElementType.Hero);
            Utils.RegisterObject(L, translator, -4, "Miracle", ElementType.Miracle);
            Utils.RegisterObject(L, translator, -4, "Fort", ElementType.Fort);
            Utils.RegisterObject(L, translator, -4, "MagicWell", ElementType.MagicWell);
            Utils.RegisterObject(L, translator, -4, "Mine", ElementType.Mine);
            Utils.RegisterObject(L, translator, -4, "Relic", ElementType.Relic);
            Utils.RegisterObject(L, translator, -4, "Town", ElementType.Town);
            Utils.RegisterObject(L, translator, -4, "Gypsy", ElementType.Gypsy);
            Utils.RegisterObject(L, translator, -4, "Rift", ElementType.Rift);
            Utils.RegisterObject(L, translator, -4, "Resource", ElementType.Resource);
            Utils.RegisterObject(L, translator, -4, "TreasureChest", ElementType.TreasureChest);
            Utils.RegisterObject(L, translator, -4, "MonsterTreasure", ElementType.MonsterTreasure);
            Utils.RegisterObject(L, translator, -4, "Prison", ElementType.Prison);
            Utils.RegisterObject(L, translator, -4, "GamblingHouse", ElementType.GamblingHouse);
            Utils.RegisterObject(L, translator, -4, "MagicHouse", ElementType.MagicHouse);
            Utils.RegisterObject(L, translator, -4, "Monster", ElementType.Monster);
            Utils.RegisterObject(L, translator, -4, "DragonMonster", ElementType.DragonMonster);
            // Count is registered like any other member, so Lua can read it, and __CastFrom also
            // accepts the string "Count".
            Utils.RegisterObject(L, translator, -4, "Count", ElementType.Count);
            // __CastFrom sits in the same class table as the constants, at the same -4 stack slot.
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ElementType), L, translator);
        }

        /// <summary>
        /// The attribute lets this static method be handed to native Lua code as a callback under
        /// ahead-of-time compilation such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is examined. A missing argument reads as none, which falls through
            // to the type error below.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is cast directly, with no check against the declared members. For
                // example, 3 gives whichever member has value 3, and a number no member holds
                // still yields an ElementType carrying that number.
                translator.PushElementType(L, (ElementType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried one at a time and the first match wins. "Count", the last name,
                // is reached only after 19 failed comparisons.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Base"))
                {
                    translator.PushElementType(L, ElementType.Base);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Castle"))
                {
                    translator.PushElementType(L, ElementType.Castle);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hero"))
                {
                    translator.PushElementType(L, ElementType.Hero);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Miracle"))
                {
                    translator.PushElementType(L, ElementType.Miracle);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Fort"))
                {
                    translator.PushElementType(L, ElementType.Fort);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagicWell"))
                {
                    translator.PushElementType(L, ElementType.MagicWell);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Mine"))
                {
                    translator.PushElementType(L, ElementType.Mine);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Relic"))
                {
                    translator.PushElementType(L, ElementType.Relic);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Town"))
                {
                    translator.PushElementType(L, ElementType.Town);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Gypsy"))
                {
                    translator.PushElementType(L, ElementType.Gypsy);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Rift"))
                {
                    translator.PushElementType(L, ElementType.Rift);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Resource"))
                {
                    translator.PushElementType(L, ElementType.Resource);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TreasureChest"))
                {
                    translator.PushElementType(L, ElementType.TreasureChest);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MonsterTreasure"))
                {
                    translator.PushElementType(L, ElementType.MonsterTreasure);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Prison"))
                {
                    translator.PushElementType(L, ElementType.Prison);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "GamblingHouse"))
                {
                    translator.PushElementType(L, ElementType.GamblingHouse);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "MagicHouse"))
                {
                    translator.PushElementType(L, ElementType.MagicHouse);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Monster"))
                {
                    translator.PushElementType(L, ElementType.Monster);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "DragonMonster"))
                {
                    translator.PushElementType(L, ElementType.DragonMonster);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                {
                    translator.PushElementType(L, ElementType.Count);
                }
                else
                {
                    // Any string outside the 20 names ends here with a Lua error, and no value is
                    // pushed.
                    return LuaAPI.luaL_error(L, "invalid string for ElementType!");
                }
            }
            else
            {
                // Booleans, tables, nil and a missing argument all land here. The message appends
                // the LuaTypes value of argument 1.
                return LuaAPI.luaL_error(L, "invalid lua type for ElementType! Expect number or string, got + " + lua_type);
            }
            
            // One result is reported to Lua: the enum value pushed by whichever branch ran.
            return 1;
        }
        
        
    }
}
