/*
 * Makes the EquipmentPosition enum available in Lua as a table of named constants with a
 * __CastFrom converter. __Register fills the tables for one Lua state, declaring no instance
 * members and exposing each named value on the class side. __CastFrom is called from Lua at run
 * time to get an EquipmentPosition from an integer or a member name, and it raises a Lua error on
 * other input.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class EquipmentPositionWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction = null;

        
        public EquipmentPositionWrap() {}

        /// <summary>
        /// Every entry is addressed at -4 relative to the stack top, so pushing anything between
        /// BeginClassRegister and EndClassRegister would shift that slot to a different stack
        /// entry.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(EquipmentPosition), L, translator, 0, 0, 0, 0);
            

            Utils.EndObjectRegister(typeof(EquipmentPosition), L, translator, null, null,
                null, null, null);

            // 10 equals the 9 position names plus __CastFrom.
            Utils.BeginClassRegister(typeof(EquipmentPosition), L, null, 10, 0, 0);
            Utils.RegisterObject(L, translator, -4, "Head", EquipmentPosition.Head);
            Utils.RegisterObject(L, translator, -4, "Shoulders", EquipmentPosition.Shoulders);
            Utils.RegisterObject(L, translator, -4, "Weapon", EquipmentPosition.Weapon);
            Utils.RegisterObject(L, translator, -4, "Chest", EquipmentPosition.Chest);
            Utils.RegisterObject(L, translator, -4, "Hands", EquipmentPosition.Hands);
            Utils.RegisterObject(L, translator, -4, "Legs", EquipmentPosition.Legs);
            Utils.RegisterObject(L, translator, -4, "Feet", EquipmentPosition.Feet);
            Utils.RegisterObject(L, translator, -4, "Waist", EquipmentPosition.Waist);
            // Count is registered like the eight positions, so Lua can read it and can pass
            // "Count" to __CastFrom.
            Utils.RegisterObject(L, translator, -4, "Count", EquipmentPosition.Count);
            Utils.RegisterFunc(L, -4, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(EquipmentPosition), L, translator);
        }

        /// <summary>
        /// The attribute marks this as a Lua C-function callback so native code can invoke it in
        /// AOT builds.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number skips the name checks entirely. For example, 2 becomes the member whose
                // value is 2, and integers outside the declared values are cast as well.
                translator.PushEquipmentPosition(L, (EquipmentPosition)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The nine names are compared in order, so "Count" takes nine comparisons.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Head"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Head);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Shoulders"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Shoulders);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Weapon"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Weapon);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Chest"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Chest);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hands"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Hands);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Legs"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Legs);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Feet"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Feet);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Waist"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Waist);
                }
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Count"))
                {
                    translator.PushEquipmentPosition(L, EquipmentPosition.Count);
                }
                else
                {
                    // An unknown string raises a Lua error instead of producing a default
                    // position.
                    return LuaAPI.luaL_error(L, "invalid string for EquipmentPosition!");
                }
            }
            else
            {
                // Reached for nil, booleans, tables and any other argument that is neither a
                // number nor a string.
                return LuaAPI.luaL_error(L, "invalid lua type for EquipmentPosition! Expect number or string, got + " + lua_type);
            }
            
            // Tells Lua that exactly one value, the converted position, was pushed.
            return 1;
        }
        
        
    }
}
